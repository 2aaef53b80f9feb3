/*
 * Exposes the Java class com.umeng.message.tag.TagManager and its three nested callback interfaces
 * to managed code through JNI. Outgoing calls look up a Java method ID once, pack the arguments
 * into a JValue buffer on the stack and invoke the Java method. Each n_ method works the other
 * way: it carries a call made from Java into a managed override, after turning the raw handles
 * into wrapper objects. Every tag operation returns void and takes a callback object that is
 * handed to Java unchanged. The three Invoker classes wrap Java objects that implement a callback
 * interface, and each holds a global class reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Com.Umeng.Message.Common.Inter;
using Java.Lang;
using Java.Util;
using System.Collections.Generic;

namespace Com.Umeng.Message.Tag
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']"
	[global::Android.Runtime.Register ("com/umeng/message/tag/TagManager", DoNotGenerateAcw=true)]
	public class TagManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI handle to the Java TagManager class. It starts as IntPtr.Zero and is filled
		/// in by the first read of class_ref. The new modifier hides an inherited member of the
		/// same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class goes through this property. FindClass with a ref
		/// argument resolves the class only while java_class_handle is still zero and reuses the
		/// stored handle after that.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/message/tag/TagManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together choose how each instance method below
		/// dispatches. When the object's runtime type equals ThresholdType, the method makes an
		/// ordinary virtual Java call; otherwise it calls the ThresholdClass implementation
		/// nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance method. A managed subclass of TagManager never
		/// matches, so its calls take the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TagManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java TagManager handle. The transfer value says
		/// whether the wrapper takes over the reference it is given. Managed callers get instances
		/// from GetInstance instead.
		/// </summary>
		protected TagManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for calls of addTags that come from Java. The handler below creates it on first
		/// request, and this static field keeps it reachable for as long as Java may call through
		/// it.
		/// </summary>
		static Delegate cb_addTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddTags names this method. The runtime uses it when a managed
		/// subclass overrides AddTags, so that a Java call to addTags reaches n_AddTags.
		/// JNINativeWrapper.CreateDelegate wraps the target so that managed exceptions are handled
		/// at the JNI boundary.
		/// </summary>
		static Delegate GetAddTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_Handler ()
		{
			if (cb_addTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ == null)
				cb_addTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_);
			return cb_addTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to addTags. The four IntPtr values are the JNI environment,
		/// the Java object and the two Java arguments. Each handle is wrapped with DoNotTransfer
		/// because the references belong to the calling JNI frame, not to these wrappers.
		/// </summary>
		static void n_AddTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TagManager __this = global::Java.Lang.Object.GetObject<TagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Message.Tag.TagManager.ITCallBack p0 = global::Java.Lang.Object.GetObject<Com.Umeng.Message.Tag.TagManager.ITCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a new managed string array, which is what the params
			// overload below expects.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.AddTags (p0, p1);
			// Writes the managed array back into the Java array, so any element changes made by
			// the managed override are seen by the Java caller. This is skipped when there is no
			// managed array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of addTags on the declared Java class. The first AddTags call looks it up, and
		/// every instance shares it after that.
		/// </summary>
		static IntPtr id_addTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/method[@name='addTags' and count(parameter)=2 and parameter[1][@type='com.umeng.message.tag.TagManager.TCallBack'] and parameter[2][@type='java.lang.String...']]"
		[Register ("addTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V", "GetAddTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_Handler")]
		public virtual unsafe void AddTags (global::Com.Umeng.Message.Tag.TagManager.ITCallBack p0, params string[] p1)
		{
			// The lookup uses class_ref, the declared class, so the same ID serves any instance
			// whose class derives from it.
			if (id_addTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ == IntPtr.Zero)
				id_addTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V");
			// Builds a Java String[] local reference from the params array. For example,
			// AddTags(cb, "a", "b") produces a two-element Java array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two argument slots on the stack, in Java parameter order: the callback first,
				// then the string array. The buffer disappears when the method returns.
				JValue* __args = stackalloc JValue [2];
				// A managed ITCallBack is passed by its Java handle. Java can then call its
				// onMessage, and that call returns to managed code through the handler registered
				// on the interface.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For an exact TagManager, a virtual call lets any Java-side override run. For a
				// managed subclass, the Java base method is called nonvirtually, so an override
				// that calls base.AddTags reaches Java rather than being dispatched back to
				// itself. The ID for that branch is looked up on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V"), __args);
			} finally {
				// The finally block runs even if the Java call throws. This keeps the local array
				// reference from staying alive for the rest of the JNI frame.
				if (p1 != null) {
					// Copies the Java array back over p1, so changes Java made to the elements
					// show up in the caller's managed array.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for calls of addWeightedTags that come from Java. It is created once by
		/// the handler below.
		/// </summary>
		static Delegate cb_addWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_;
#pragma warning disable 0169
		/// <summary>
		/// Named by AddWeightedTags' Register attribute. This method builds the delegate the first
		/// time a managed override needs to be reachable from Java, and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetAddWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_Handler ()
		{
			if (cb_addWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_ == null)
				cb_addWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_);
			return cb_addWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_;
		}

		/// <summary>
		/// Entry point for Java calls to addWeightedTags. Unlike the string-array methods, it has
		/// nothing to copy back after the managed override returns.
		/// </summary>
		static void n_AddWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TagManager __this = global::Java.Lang.Object.GetObject<TagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Message.Tag.TagManager.ITCallBack p0 = global::Java.Lang.Object.GetObject<Com.Umeng.Message.Tag.TagManager.ITCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The table is wrapped as a Java.Util.Hashtable rather than converted into a managed
			// dictionary. Reads and writes by the override therefore act on the Java table itself.
			global::Java.Util.Hashtable p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddWeightedTags (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of addWeightedTags. It is looked up on the first call and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_addWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/method[@name='addWeightedTags' and count(parameter)=2 and parameter[1][@type='com.umeng.message.tag.TagManager.TCallBack'] and parameter[2][@type='java.util.Hashtable']]"
		[Register ("addWeightedTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;Ljava/util/Hashtable;)V", "GetAddWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_Handler")]
		public virtual unsafe void AddWeightedTags (global::Com.Umeng.Message.Tag.TagManager.ITCallBack p0, global::Java.Util.Hashtable p1)
		{
			if (id_addWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_addWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "addWeightedTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;Ljava/util/Hashtable;)V");
			// Both arguments are already Java objects and go in by handle. No local reference is
			// created here, so this method needs no try/finally cleanup.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same virtual or nonvirtual choice as in AddTags, based on whether the runtime type
			// is exactly TagManager.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_Ljava_util_Hashtable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWeightedTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;Ljava/util/Hashtable;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for calls of deleteTags that come from Java. It is built once by the
		/// handler below.
		/// </summary>
		static Delegate cb_deleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by DeleteTags' Register attribute. The runtime uses it so that a managed override
		/// of DeleteTags can be reached from Java.
		/// </summary>
		static Delegate GetDeleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ == null)
				cb_deleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_);
			return cb_deleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for deleteTags. It has the same shape as n_AddTags: wrap the
		/// caller, wrap the callback, copy the String[] into managed memory, call the override,
		/// then copy the array back.
		/// </summary>
		static void n_DeleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TagManager __this = global::Java.Lang.Object.GetObject<TagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Message.Tag.TagManager.ITCallBack p0 = global::Java.Lang.Object.GetObject<Com.Umeng.Message.Tag.TagManager.ITCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.DeleteTags (p0, p1);
			// Pushes any element changes made by the override back into the Java array the caller
			// passed.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of deleteTags. It is resolved on the first call against the declared class and
		/// shared by all instances.
		/// </summary>
		static IntPtr id_deleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/method[@name='deleteTags' and count(parameter)=2 and parameter[1][@type='com.umeng.message.tag.TagManager.TCallBack'] and parameter[2][@type='java.lang.String...']]"
		[Register ("deleteTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V", "GetDeleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_Handler")]
		public virtual unsafe void DeleteTags (global::Com.Umeng.Message.Tag.TagManager.ITCallBack p0, params string[] p1)
		{
			if (id_deleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ == IntPtr.Zero)
				id_deleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V");
			// Java String[] local reference holding the params values. DeleteTags(cb) with no
			// names gives an empty array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Exact type: a normal virtual Java call. Managed subclass: a nonvirtual call to
				// the Java implementation, so that a base.DeleteTags call does not loop back into
				// the override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V"), __args);
			} finally {
				// Runs even when the Java call throws, copying the array back and freeing the
				// local reference.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Delegate cache for calls of deleteWeightedTags that come from Java. It is built once by
		/// the handler below.
		/// </summary>
		static Delegate cb_deleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by DeleteWeightedTags' Register attribute, and used so that a managed override can
		/// be reached from Java.
		/// </summary>
		static Delegate GetDeleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ == null)
				cb_deleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_);
			return cb_deleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for deleteWeightedTags. Unlike n_AddWeightedTags, which receives a
		/// Hashtable, it receives only a String[], which it copies in and back out again.
		/// </summary>
		static void n_DeleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TagManager __this = global::Java.Lang.Object.GetObject<TagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Umeng.Message.Tag.TagManager.ITCallBack p0 = global::Java.Lang.Object.GetObject<Com.Umeng.Message.Tag.TagManager.ITCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.DeleteWeightedTags (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of deleteWeightedTags. It is resolved lazily and shared by all instances.
		/// </summary>
		static IntPtr id_deleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/method[@name='deleteWeightedTags' and count(parameter)=2 and parameter[1][@type='com.umeng.message.tag.TagManager.TCallBack'] and parameter[2][@type='java.lang.String...']]"
		[Register ("deleteWeightedTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V", "GetDeleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_Handler")]
		public virtual unsafe void DeleteWeightedTags (global::Com.Umeng.Message.Tag.TagManager.ITCallBack p0, params string[] p1)
		{
			// Resolves against class_ref. The Java parameter list is the same as deleteTags, so
			// only the method name tells the two apart.
			if (id_deleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ == IntPtr.Zero)
				id_deleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteWeightedTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V");
			// Local Java String[] built from the params array. It lives only until the finally
			// block below releases it.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Same dispatch rule as the other instance methods: virtual for an exact
				// TagManager, nonvirtual for a managed subclass.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteWeightedTags_Lcom_umeng_message_tag_TagManager_TCallBack_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteWeightedTags", "(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V"), __args);
			} finally {
				// Copies the Java array back into p1 and deletes the local reference, even if the
				// call threw.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Method ID of the static getInstance. It is cached once for the whole process.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/umeng/message/tag/TagManager;", "")]
		public static unsafe global::Com.Umeng.Message.Tag.TagManager GetInstance (global::Android.Content.Context p0)
		{
			// Static Java method, so it is looked up with GetStaticMethodID. No ThresholdType
			// check is made because there is no instance to dispatch on.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/umeng/message/tag/TagManager;");
			// One slot holding the Context, passed by its Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is handed over with TransferLocalRef, so the wrapper
			// takes ownership and releases it. A null Java result comes back as null.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Tag.TagManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for calls of getTags that come from Java. It is built once by the handler
		/// below.
		/// </summary>
		static Delegate cb_getTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Named by GetTags' Register attribute. It lets Java reach a managed GetTags override.
		/// </summary>
		static Delegate GetGetTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_Handler ()
		{
			if (cb_getTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_ == null)
				cb_getTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_);
			return cb_getTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_;
		}

		/// <summary>
		/// Entry point for Java calls to getTags. It has one Java argument, so the delegate takes
		/// three IntPtr values instead of four.
		/// </summary>
		static void n_GetTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TagManager __this = global::Java.Lang.Object.GetObject<TagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A callback written in Java with no managed implementation comes back wrapped in
			// ITagListCallBackInvoker, the type named on the interface's Register attribute.
			Com.Umeng.Message.Tag.TagManager.ITagListCallBack p0 = global::Java.Lang.Object.GetObject<Com.Umeng.Message.Tag.TagManager.ITagListCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetTags (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getTags. It is cached on the first call and shared by all instances.
		/// </summary>
		static IntPtr id_getTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/method[@name='getTags' and count(parameter)=1 and parameter[1][@type='com.umeng.message.tag.TagManager.TagListCallBack']]"
		[Register ("getTags", "(Lcom/umeng/message/tag/TagManager$TagListCallBack;)V", "GetGetTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_Handler")]
		public virtual unsafe void GetTags (global::Com.Umeng.Message.Tag.TagManager.ITagListCallBack p0)
		{
			// Resolved against the declared class, so the ID also serves subclass instances.
			if (id_getTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_ == IntPtr.Zero)
				id_getTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_ = JNIEnv.GetMethodID (class_ref, "getTags", "(Lcom/umeng/message/tag/TagManager$TagListCallBack;)V");
			// The callback is the only argument. getTags returns void, so this method returns no
			// value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual Java call for an exact TagManager, and a nonvirtual call to the Java
			// implementation for a managed subclass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getTags_Lcom_umeng_message_tag_TagManager_TagListCallBack_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTags", "(Lcom/umeng/message/tag/TagManager$TagListCallBack;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for calls of getWeightedTags that come from Java. It is built once by the
		/// handler below.
		/// </summary>
		static Delegate cb_getWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Named by GetWeightedTags' Register attribute. It lets Java reach a managed override.
		/// </summary>
		static Delegate GetGetWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_Handler ()
		{
			if (cb_getWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_ == null)
				cb_getWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_);
			return cb_getWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_;
		}

		/// <summary>
		/// Entry point for Java calls to getWeightedTags. It wraps the caller and the callback,
		/// then calls the managed method.
		/// </summary>
		static void n_GetWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TagManager __this = global::Java.Lang.Object.GetObject<TagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A plain Java callback comes back wrapped in IWeightedTagListCallBackInvoker.
			Com.Umeng.Message.Tag.TagManager.IWeightedTagListCallBack p0 = global::Java.Lang.Object.GetObject<Com.Umeng.Message.Tag.TagManager.IWeightedTagListCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetWeightedTags (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getWeightedTags. It is resolved lazily and shared by all instances.
		/// </summary>
		static IntPtr id_getWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/method[@name='getWeightedTags' and count(parameter)=1 and parameter[1][@type='com.umeng.message.tag.TagManager.WeightedTagListCallBack']]"
		[Register ("getWeightedTags", "(Lcom/umeng/message/tag/TagManager$WeightedTagListCallBack;)V", "GetGetWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_Handler")]
		public virtual unsafe void GetWeightedTags (global::Com.Umeng.Message.Tag.TagManager.IWeightedTagListCallBack p0)
		{
			// The lookup uses the declared class, as in every other instance method here.
			if (id_getWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_ == IntPtr.Zero)
				id_getWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_ = JNIEnv.GetMethodID (class_ref, "getWeightedTags", "(Lcom/umeng/message/tag/TagManager$WeightedTagListCallBack;)V");
			// The callback is the single argument. As with getTags, the Java method returns void.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch choice as the other instance methods, based on the exact runtime type.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_getWeightedTags_Lcom_umeng_message_tag_TagManager_WeightedTagListCallBack_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWeightedTags", "(Lcom/umeng/message/tag/TagManager$WeightedTagListCallBack;)V"), __args);
		}

	
		/// <summary>
		/// Managed view of a Java object that implements TagManager$TagListCallBack and has no
		/// managed implementation. It lets managed code call that object's onMessage.
		/// </summary>
		[Register ("com/umeng/message/tag/TagManager$TagListCallBack", DoNotGenerateAcw=true)]
		internal class ITagListCallBackInvoker : global::Java.Lang.Object, global::Com.Umeng.Message.Tag.TagManager.ITagListCallBack {

			/// <summary>
			/// Handle to the interface class, resolved once when this type is initialized. Only
			/// Validate uses it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/message/tag/TagManager$TagListCallBack");

			/// <summary>
			/// Unlike TagManager, the threshold class here is the wrapped object's own runtime
			/// class. Method lookups therefore run against the concrete Java class that implements
			/// the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITagListCallBackInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. The constructor creates it, and
			/// Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as ITagListCallBack using the given ownership mode.
			/// </summary>
			public static global::Com.Umeng.Message.Tag.TagManager.ITagListCallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Tag.TagManager.ITagListCallBack> (handle, transfer);
			}

			/// <summary>
			/// Called as the argument to the base constructor, so it runs before the wrapper takes
			/// the handle. A handle that does not implement TagListCallBack throws
			/// InvalidCastException, and the message names the handle's actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.umeng.message.tag.TagManager.TagListCallBack"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a repeated Dispose does
			/// not delete it twice. The base class then releases the object's own reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only in the current JNI
			/// frame. Because class_ref outlives the constructor, the reference is promoted to a
			/// global one, and the local reference is deleted at once.
			/// </summary>
			public ITagListCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for Java calls to onMessage on a managed TagListCallBack
			/// implementation.
			/// </summary>
			static Delegate cb_onMessage_ZLjava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// The interface's Register attribute names this handler together with the Invoker
			/// type. This is how Java calls reach managed implementations of OnMessage.
			/// </summary>
			static Delegate GetOnMessage_ZLjava_util_List_Handler ()
			{
				if (cb_onMessage_ZLjava_util_List_ == null)
					cb_onMessage_ZLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnMessage_ZLjava_util_List_);
				return cb_onMessage_ZLjava_util_List_;
			}

			/// <summary>
			/// The boolean arrives as a JNI boolean in p0. Only the list needs wrapping.
			/// </summary>
			static void n_OnMessage_ZLjava_util_List_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				Com.Umeng.Message.Tag.TagManager.ITagListCallBack __this = global::Java.Lang.Object.GetObject<Com.Umeng.Message.Tag.TagManager.ITagListCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the java.util.List as a JavaList<string>. The managed implementation
				// therefore reads the Java list through the wrapper rather than from a copied
				// array.
				global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnMessage (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method-ID cache, because the ID is looked up against this instance's
			/// own class_ref rather than a shared class handle.
			/// </summary>
			IntPtr id_onMessage_ZLjava_util_List_;
			/// <summary>
			/// Calls onMessage on the wrapped Java object. p1 becomes a Java list local reference
			/// for the call, and that reference is deleted afterwards.
			/// </summary>
			public unsafe void OnMessage (bool p0, global::System.Collections.Generic.IList<string> p1)
			{
				if (id_onMessage_ZLjava_util_List_ == IntPtr.Zero)
					id_onMessage_ZLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(ZLjava/util/List;)V");
				// Produces a local reference to a Java list holding p1's strings, suitable for
				// passing as the second JNI argument.
				IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Always a virtual call. The invoker is internal and is not subclassed, so no
				// threshold check is needed.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessage_ZLjava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}
		
	
		/// <summary>
		/// Wraps a Java object that implements TagManager$TCallBack. It follows the same structure
		/// as ITagListCallBackInvoker, but its onMessage receives a result object instead of a
		/// list.
		/// </summary>
		[Register ("com/umeng/message/tag/TagManager$TCallBack", DoNotGenerateAcw=true)]
		internal class ITCallBackInvoker : global::Java.Lang.Object, global::Com.Umeng.Message.Tag.TagManager.ITCallBack {

			/// <summary>
			/// Interface class handle, resolved once at type initialization and used only by
			/// Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/message/tag/TagManager$TCallBack");

			/// <summary>
			/// Returns the wrapped object's own class, so method IDs come from the concrete
			/// implementing class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITCallBackInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. It belongs to this instance and is
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Umeng.Message.Tag.TagManager.ITCallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Tag.TagManager.ITCallBack> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not TCallBack instances before the base constructor wraps
			/// them. The exception message names the actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.umeng.message.tag.TagManager.TCallBack"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes the field, then lets the base class
			/// release the object's own reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the class from GetObjectClass to a global reference because it is kept
			/// beyond this call. The local reference is deleted immediately after.
			/// </summary>
			public ITCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for Java calls to onMessage on a managed TCallBack implementation.
			/// </summary>
			static Delegate cb_onMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_;
#pragma warning disable 0169
			static Delegate GetOnMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_Handler ()
			{
				if (cb_onMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_ == null)
					cb_onMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_);
				return cb_onMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_;
			}

			/// <summary>
			/// The Java parameter type is ITagManager$Result. On the managed side it is wrapped as
			/// TagManagerResult from Com.Umeng.Message.Common.Inter, without copying its contents.
			/// </summary>
			static void n_OnMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				Com.Umeng.Message.Tag.TagManager.ITCallBack __this = global::Java.Lang.Object.GetObject<Com.Umeng.Message.Tag.TagManager.ITCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Umeng.Message.Common.Inter.TagManagerResult p1 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.TagManagerResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnMessage (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method-ID cache, resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_onMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_;
			/// <summary>
			/// Both arguments pass straight through: the bool as a JNI boolean and the result by
			/// its handle. No local reference is created, so nothing needs deleting afterwards.
			/// </summary>
			public unsafe void OnMessage (bool p0, global::Com.Umeng.Message.Common.Inter.TagManagerResult p1)
			{
				// The method signature uses the Java name ITagManager$Result even though the
				// managed parameter type is TagManagerResult.
				if (id_onMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_ == IntPtr.Zero)
					id_onMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(ZLcom/umeng/message/common/inter/ITagManager$Result;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_, __args);
			}

		}
		
	
		/// <summary>
		/// Wraps a Java object that implements TagManager$WeightedTagListCallBack. The structure
		/// matches the other two invokers, with a Hashtable as the second onMessage argument.
		/// </summary>
		[Register ("com/umeng/message/tag/TagManager$WeightedTagListCallBack", DoNotGenerateAcw=true)]
		internal class IWeightedTagListCallBackInvoker : global::Java.Lang.Object, global::Com.Umeng.Message.Tag.TagManager.IWeightedTagListCallBack {

			/// <summary>
			/// Interface class handle, resolved once when the type is initialized and used only by
			/// Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/message/tag/TagManager$WeightedTagListCallBack");

			/// <summary>
			/// Returns the wrapped object's own runtime class, which is held in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IWeightedTagListCallBackInvoker); }
			}

			/// <summary>
			/// Global class reference, created in the constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Umeng.Message.Tag.TagManager.IWeightedTagListCallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Tag.TagManager.IWeightedTagListCallBack> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the handle's actual class, when the handle is
			/// not a WeightedTagListCallBack. This happens before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.umeng.message.tag.TagManager.WeightedTagListCallBack"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once, then defers to the base Dispose.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the object's class, because a local reference from
			/// GetObjectClass would not outlive the constructor.
			/// </summary>
			public IWeightedTagListCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for Java calls to onMessage on a managed WeightedTagListCallBack
			/// implementation.
			/// </summary>
			static Delegate cb_onMessage_ZLjava_util_Hashtable_;
#pragma warning disable 0169
			static Delegate GetOnMessage_ZLjava_util_Hashtable_Handler ()
			{
				if (cb_onMessage_ZLjava_util_Hashtable_ == null)
					cb_onMessage_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnMessage_ZLjava_util_Hashtable_);
				return cb_onMessage_ZLjava_util_Hashtable_;
			}

			/// <summary>
			/// The Hashtable is wrapped as a Java.Util.Hashtable, so the managed implementation
			/// sees the Java table directly instead of a converted copy.
			/// </summary>
			static void n_OnMessage_ZLjava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				Com.Umeng.Message.Tag.TagManager.IWeightedTagListCallBack __this = global::Java.Lang.Object.GetObject<Com.Umeng.Message.Tag.TagManager.IWeightedTagListCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Hashtable p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnMessage (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method-ID cache, resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_onMessage_ZLjava_util_Hashtable_;
			/// <summary>
			/// Calls onMessage on the wrapped Java object. The Hashtable is passed by handle, so no
			/// local reference is created or freed.
			/// </summary>
			public unsafe void OnMessage (bool p0, global::Java.Util.Hashtable p1)
			{
				if (id_onMessage_ZLjava_util_Hashtable_ == IntPtr.Zero)
					id_onMessage_ZLjava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(ZLjava/util/Hashtable;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A plain virtual call on the wrapped object. The invoker needs no nonvirtual
				// branch.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessage_ZLjava_util_Hashtable_, __args);
			}

		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/interface[@name='TCallBack']"
		[Register ("com/umeng/message/tag/TagManager$TCallBack", "", "Com.Umeng.Message.Tag.TagManager/ITCallBackInvoker")]
		public interface ITCallBack : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/interface[@name='TCallBack']/method[@name='onMessage' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.umeng.message.common.inter.ITagManager.Result']]"
			[Register ("onMessage", "(ZLcom/umeng/message/common/inter/ITagManager$Result;)V", "GetOnMessage_ZLcom_umeng_message_common_inter_ITagManager_Result_Handler:Com.Umeng.Message.Tag.TagManager/ITCallBackInvoker, UMengPushBinding.Android")]
			void OnMessage (bool p0, global::Com.Umeng.Message.Common.Inter.TagManagerResult p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/interface[@name='TagListCallBack']"
		[Register ("com/umeng/message/tag/TagManager$TagListCallBack", "", "Com.Umeng.Message.Tag.TagManager/ITagListCallBackInvoker")]
		public interface ITagListCallBack : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/interface[@name='TagListCallBack']/method[@name='onMessage' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("onMessage", "(ZLjava/util/List;)V", "GetOnMessage_ZLjava_util_List_Handler:Com.Umeng.Message.Tag.TagManager/ITagListCallBackInvoker, UMengPushBinding.Android")]
			void OnMessage (bool p0, global::System.Collections.Generic.IList<string> p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/interface[@name='WeightedTagListCallBack']"
		[Register ("com/umeng/message/tag/TagManager$WeightedTagListCallBack", "", "Com.Umeng.Message.Tag.TagManager/IWeightedTagListCallBackInvoker")]
		public interface IWeightedTagListCallBack : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.tag']/class[@name='TagManager']/interface[@name='WeightedTagListCallBack']/method[@name='onMessage' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.Hashtable']]"
			[Register ("onMessage", "(ZLjava/util/Hashtable;)V", "GetOnMessage_ZLjava_util_Hashtable_Handler:Com.Umeng.Message.Tag.TagManager/IWeightedTagListCallBackInvoker, UMengPushBinding.Android")]
			void OnMessage (bool p0, global::Java.Util.Hashtable p1);
		}

	}
}

/*
 * Exposes a Java interface to managed code in both directions over JNI. The IUtrack interface
 * mirrors the Java methods, and each Register attribute ties a managed method to its Java name,
 * its JNI signature and a connector that returns the native callback. Managed code holding a Java
 * object gets an IUtrackInvoker, whose methods look up the Java method ID on the object's class,
 * pack the arguments into JValue slots and call into Java. In the other direction, a Java call on
 * a managed implementation reaches a static n_ method, which wraps the raw handles as managed
 * values and calls the interface method on the resolved instance. The class reference and cached
 * method IDs belong to each invoker instance, while the callback delegates are static and shared
 * by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Message.Common.Inter {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']"
	[global::Android.Runtime.Register ("com/umeng/message/common/inter/IUtrack", DoNotGenerateAcw=true)]
	public partial interface IUtrack : global::Java.Lang.IObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='addAlias' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='com.umeng.message.UTrack.ICallBack']]"
		[global::Android.Runtime.Register ("addAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V", "GetAddAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler")]
		void AddAlias (string? p0, string? p1, global::Org.Json.JSONObject? p2, global::Com.Umeng.Message.UTrack.ICallBack? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='deleteAlias' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='com.umeng.message.UTrack.ICallBack']]"
		[global::Android.Runtime.Register ("deleteAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V", "GetDeleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler")]
		void DeleteAlias (string? p0, string? p1, global::Org.Json.JSONObject? p2, global::Com.Umeng.Message.UTrack.ICallBack? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='sendAliasFailLog' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("sendAliasFailLog", "(Lorg/json/JSONObject;)V", "GetSendAliasFailLog_Lorg_json_JSONObject_Handler")]
		void SendAliasFailLog (global::Org.Json.JSONObject? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='sendMsgLog' and count(parameter)=3 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("sendMsgLog", "(Lorg/json/JSONObject;Ljava/lang/String;I)V", "GetSendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_IHandler")]
		void SendMsgLog (global::Org.Json.JSONObject? p0, string? p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='sendRegisterLog' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("sendRegisterLog", "(Lorg/json/JSONObject;)V", "GetSendRegisterLog_Lorg_json_JSONObject_Handler")]
		void SendRegisterLog (global::Org.Json.JSONObject? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='setAlias' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='com.umeng.message.UTrack.ICallBack']]"
		[global::Android.Runtime.Register ("setAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V", "GetSetAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler")]
		void SetAlias (string? p0, string? p1, global::Org.Json.JSONObject? p2, global::Com.Umeng.Message.UTrack.ICallBack? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='trackAppLaunch' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("trackAppLaunch", "(Lorg/json/JSONObject;)V", "GetTrackAppLaunch_Lorg_json_JSONObject_Handler")]
		void TrackAppLaunch (global::Org.Json.JSONObject? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='trackLocation' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("trackLocation", "(Lorg/json/JSONObject;)V", "GetTrackLocation_Lorg_json_JSONObject_Handler")]
		void TrackLocation (global::Org.Json.JSONObject? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='IUtrack']/method[@name='trackRegister' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("trackRegister", "(Lorg/json/JSONObject;)V", "GetTrackRegister_Lorg_json_JSONObject_Handler")]
		void TrackRegister (global::Org.Json.JSONObject? p0);

	}

	/// <summary>
	/// Wraps an existing Java object that implements the interface. DoNotGenerateAcw means no
	/// Java-side wrapper class is generated for this type, since the Java type already exists. Each
	/// instance holds a global reference to the wrapped object's runtime class until it is
	/// disposed.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/message/common/inter/IUtrack", DoNotGenerateAcw=true)]
	internal class IUtrackInvoker : global::Java.Lang.Object, IUtrack {

		/// <summary>
		/// Static reference to the interface class itself, found once when the type is initialized.
		/// It serves only the instance check in Validate, while method lookups use the per-instance
		/// class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/message/common/inter/IUtrack");

		/// <summary>
		/// Reports the wrapped object's runtime class, held in class_ref, as this instance's Java
		/// class; after Dispose it reads zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs that class with the invoker as the managed type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IUtrackInvoker); }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// released in Dispose. Every method ID below is looked up against it, so it must be
		/// non-zero whenever an interface method is called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into an IUtrack through the runtime's object lookup; transfer says
		/// whether the caller's reference is handed over along with the handle.
		/// </summary>
		public static IUtrack? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUtrack> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so a handle to an object that does not
		/// implement the interface is rejected before the base class takes it over. On success the
		/// same handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the Java class of the rejected instance next to the interface
			// name, so the failing type can be read from the exception.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.message.common.inter.IUtrack"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first and then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below makes a second Dispose leave the class
			// reference alone instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Receives the handle only after Validate has accepted it, then caches the object's class.
		/// </summary>
		public IUtrackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the actual implementing class, which may differ from one
			// wrapped object to the next, so the lookup is done per object and not on the static
			// interface class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference lasts only for the current JNI frame, so a global one is made to
			// keep the class usable in later calls.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global one exists; deleting it keeps the
			// local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared delegate for Java calls to addAlias on a managed implementation; built on first
		/// request and reused after that.
		/// </summary>
		static Delegate? cb_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in the Register attribute on AddAlias. It is found by that name, so
		/// nothing in C# calls it directly, and renaming it without changing the attribute string
		/// breaks the link.
		/// </summary>
		static Delegate GetAddAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler ()
		{
			// CreateDelegate wraps the static n_ method in a delegate of the raw native shape: a
			// pointer for the JNI environment, one for the Java this, then one IntPtr per
			// argument, six in all here.
			if (cb_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == null)
				cb_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_);
			// Later requests return this same delegate.
			return cb_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
		}

		/// <summary>
		/// Entry point when Java calls addAlias on an object backed by managed code.
		/// </summary>
		static void n_AddAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// DoNotTransfer because the handles stay with the Java caller for the length of the
			// call. The null-forgiving operator assumes the Java this always maps to a managed
			// instance.
			global::Com.Umeng.Message.Common.Inter.IUtrack __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.IUtrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java strings are read into managed strings; the JNI references themselves are
			// left to the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);

			// The JSON object and the callback are wrapped as managed peers of the same Java
			// objects, so changes made through p2 act on the object Java passed in.
			global::Org.Json.JSONObject? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Message.UTrack.ICallBack? p3 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.UTrack.ICallBack> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches to whichever managed class implements the interface.
			__this.AddAlias (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, where zero means not yet looked up. It is kept
		/// per instance because class_ref can differ between instances.
		/// </summary>
		IntPtr id_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
		/// <summary>
		/// Calls the Java addAlias on the wrapped object.
		/// </summary>
		public unsafe void AddAlias (string? p0, string? p1, global::Org.Json.JSONObject? p2, global::Com.Umeng.Message.UTrack.ICallBack? p3)
		{
			// The descriptor must match the Java method exactly: two Strings, a JSONObject and the
			// nested UTrack$ICallBack type, returning void (V).
			if (id_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == IntPtr.Zero)
				id_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNIEnv.GetMethodID (class_ref, "addAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V");
			// A managed string has no Java handle, so each one becomes a new local Java string
			// that this method owns and deletes after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Four slots, filled in the order of the Java parameters; a wrong order or count would
			// hand values to the wrong parameters.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Java-backed arguments go in through their existing handles, so no references are
			// created for them and none are deleted afterwards.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A virtual call through the method ID, so the implementing class's version of
			// addAlias runs.
			JNIEnv.CallVoidMethod  (Handle, id_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_, __args);
			// Frees the two string references made above; without these two calls every use would
			// leave two local references behind.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Shared delegate for Java calls to deleteAlias, built on first request like the addAlias
		/// one.
		/// </summary>
		static Delegate? cb_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
#pragma warning disable 0169
		static Delegate GetDeleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler ()
		{
			if (cb_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == null)
				cb_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_);
			return cb_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
		}

		/// <summary>
		/// Same conversion as n_AddAlias: two strings, a JSON object and a callback, all taken
		/// without ownership, then passed to DeleteAlias.
		/// </summary>
		static void n_DeleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Umeng.Message.Common.Inter.IUtrack __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.IUtrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);

			global::Org.Json.JSONObject? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Message.UTrack.ICallBack? p3 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.UTrack.ICallBack> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAlias (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance deleteAlias method ID, filled on the first call.
		/// </summary>
		IntPtr id_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
		/// <summary>
		/// Same argument handling as AddAlias under the deleteAlias name; only the two strings
		/// create references that must be freed after the call.
		/// </summary>
		public unsafe void DeleteAlias (string? p0, string? p1, global::Org.Json.JSONObject? p2, global::Com.Umeng.Message.UTrack.ICallBack? p3)
		{
			if (id_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == IntPtr.Zero)
				id_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNIEnv.GetMethodID (class_ref, "deleteAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_sendAliasFailLog_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for sendAliasFailLog; its delegate has a single argument handle after the
		/// environment and this pointers.
		/// </summary>
		static Delegate GetSendAliasFailLog_Lorg_json_JSONObject_Handler ()
		{
			if (cb_sendAliasFailLog_Lorg_json_JSONObject_ == null)
				cb_sendAliasFailLog_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendAliasFailLog_Lorg_json_JSONObject_);
			return cb_sendAliasFailLog_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the one JSON argument without ownership and hands it to the managed
		/// implementation.
		/// </summary>
		static void n_SendAliasFailLog_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Message.Common.Inter.IUtrack __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.IUtrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendAliasFailLog (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendAliasFailLog_Lorg_json_JSONObject_;
		/// <summary>
		/// The single JSON object goes in through its own handle, so nothing is created here and
		/// nothing needs deleting after the call.
		/// </summary>
		public unsafe void SendAliasFailLog (global::Org.Json.JSONObject? p0)
		{
			if (id_sendAliasFailLog_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_sendAliasFailLog_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "sendAliasFailLog", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_sendAliasFailLog_Lorg_json_JSONObject_, __args);
		}

		static Delegate? cb_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type ends in int because the Java int arrives as a plain value, not as a
		/// handle.
		/// </summary>
		static Delegate GetSendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_IHandler ()
		{
			if (cb_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I == null)
				cb_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I);
			return cb_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I;
		}

		/// <summary>
		/// p2 needs no conversion; only the JSON object and the string are turned into managed
		/// values.
		/// </summary>
		static void n_SendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Umeng.Message.Common.Inter.IUtrack __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.IUtrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendMsgLog (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I;
		/// <summary>
		/// Mixed arguments: the JSON object goes in by its handle, the string through a new local
		/// reference, and the int directly as a JValue.
		/// </summary>
		public unsafe void SendMsgLog (global::Org.Json.JSONObject? p0, string? p1, int p2)
		{
			if (id_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I == IntPtr.Zero)
				id_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "sendMsgLog", "(Lorg/json/JSONObject;Ljava/lang/String;I)V");
			// The only reference this call creates, freed once the Java call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_sendRegisterLog_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for sendRegisterLog, built and cached the same way as the others.
		/// </summary>
		static Delegate GetSendRegisterLog_Lorg_json_JSONObject_Handler ()
		{
			if (cb_sendRegisterLog_Lorg_json_JSONObject_ == null)
				cb_sendRegisterLog_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendRegisterLog_Lorg_json_JSONObject_);
			return cb_sendRegisterLog_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSON argument and passes it to SendRegisterLog on the managed implementation.
		/// </summary>
		static void n_SendRegisterLog_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Message.Common.Inter.IUtrack __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.IUtrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendRegisterLog (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendRegisterLog_Lorg_json_JSONObject_;
		/// <summary>
		/// Same single-JSON pattern as SendAliasFailLog, under the sendRegisterLog name.
		/// </summary>
		public unsafe void SendRegisterLog (global::Org.Json.JSONObject? p0)
		{
			if (id_sendRegisterLog_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_sendRegisterLog_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "sendRegisterLog", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_sendRegisterLog_Lorg_json_JSONObject_, __args);
		}

		static Delegate? cb_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAlias, with the same six-pointer delegate shape as addAlias and
		/// deleteAlias.
		/// </summary>
		static Delegate GetSetAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler ()
		{
			if (cb_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == null)
				cb_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_);
			return cb_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
		}

		/// <summary>
		/// Same argument conversion as n_AddAlias, ending in SetAlias.
		/// </summary>
		static void n_SetAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Umeng.Message.Common.Inter.IUtrack __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.IUtrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);

			global::Org.Json.JSONObject? p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Umeng.Message.UTrack.ICallBack? p3 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.UTrack.ICallBack> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SetAlias (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
		/// <summary>
		/// Same four-argument pattern as AddAlias; the two string references are deleted once the
		/// Java call returns.
		/// </summary>
		public unsafe void SetAlias (string? p0, string? p1, global::Org.Json.JSONObject? p2, global::Com.Umeng.Message.UTrack.ICallBack? p3)
		{
			if (id_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == IntPtr.Zero)
				id_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNIEnv.GetMethodID (class_ref, "setAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_trackAppLaunch_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for trackAppLaunch, sharing one cached delegate across all instances.
		/// </summary>
		static Delegate GetTrackAppLaunch_Lorg_json_JSONObject_Handler ()
		{
			if (cb_trackAppLaunch_Lorg_json_JSONObject_ == null)
				cb_trackAppLaunch_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackAppLaunch_Lorg_json_JSONObject_);
			return cb_trackAppLaunch_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSON argument without ownership and calls TrackAppLaunch.
		/// </summary>
		static void n_TrackAppLaunch_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Message.Common.Inter.IUtrack __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.IUtrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackAppLaunch (p0);
		}
#pragma warning restore 0169

		IntPtr id_trackAppLaunch_Lorg_json_JSONObject_;
		/// <summary>
		/// Passes one JSON object by its handle to trackAppLaunch, resolving the method ID on first
		/// use.
		/// </summary>
		public unsafe void TrackAppLaunch (global::Org.Json.JSONObject? p0)
		{
			if (id_trackAppLaunch_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_trackAppLaunch_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "trackAppLaunch", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_trackAppLaunch_Lorg_json_JSONObject_, __args);
		}

		static Delegate? cb_trackLocation_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for trackLocation, built once and reused.
		/// </summary>
		static Delegate GetTrackLocation_Lorg_json_JSONObject_Handler ()
		{
			if (cb_trackLocation_Lorg_json_JSONObject_ == null)
				cb_trackLocation_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackLocation_Lorg_json_JSONObject_);
			return cb_trackLocation_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSON argument and calls TrackLocation on the managed implementation.
		/// </summary>
		static void n_TrackLocation_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Message.Common.Inter.IUtrack __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.IUtrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackLocation (p0);
		}
#pragma warning restore 0169

		IntPtr id_trackLocation_Lorg_json_JSONObject_;
		/// <summary>
		/// Same single-JSON call as TrackAppLaunch, under the trackLocation name.
		/// </summary>
		public unsafe void TrackLocation (global::Org.Json.JSONObject? p0)
		{
			if (id_trackLocation_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_trackLocation_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "trackLocation", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_trackLocation_Lorg_json_JSONObject_, __args);
		}

		static Delegate? cb_trackRegister_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for trackRegister, built once and reused.
		/// </summary>
		static Delegate GetTrackRegister_Lorg_json_JSONObject_Handler ()
		{
			if (cb_trackRegister_Lorg_json_JSONObject_ == null)
				cb_trackRegister_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackRegister_Lorg_json_JSONObject_);
			return cb_trackRegister_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSON argument and calls TrackRegister on the managed implementation.
		/// </summary>
		static void n_TrackRegister_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Message.Common.Inter.IUtrack __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.IUtrack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackRegister (p0);
		}
#pragma warning restore 0169

		IntPtr id_trackRegister_Lorg_json_JSONObject_;
		/// <summary>
		/// Last of the single-JSON wrappers; like the others it creates no references, so there is
		/// nothing to free after the call.
		/// </summary>
		public unsafe void TrackRegister (global::Org.Json.JSONObject? p0)
		{
			if (id_trackRegister_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_trackRegister_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "trackRegister", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_trackRegister_Lorg_json_JSONObject_, __args);
		}

	}
}

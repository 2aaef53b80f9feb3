/*
 * Lets managed code call a Java object that implements the
 * com.umeng.message.common.inter.ITagManager interface, and lets Java call a managed
 * implementation of that interface. Each outgoing method looks up its JNI method ID on first use
 * and caches it, packs its arguments into a stack array of JValue, calls JNIEnv.CallObjectMethod
 * and wraps the returned local reference in a managed object. Each Java-to-managed path goes
 * through a statically cached delegate, created on first request, over a static n_ method that
 * turns raw handles back into managed objects and calls the interface member. The constructor must
 * run first: it validates the handle and holds a global reference to the runtime class that every
 * method-ID lookup needs, and Dispose releases that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Umeng.Message.Common.Inter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']"
	[global::Android.Runtime.Register ("com/umeng/message/common/inter/ITagManager", DoNotGenerateAcw=true)]
	internal class ITagManagerInvoker : global::Java.Lang.Object, global::Com.Umeng.Message.Common.Inter.ITagManager {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose; every method ID below is looked up on this class rather than on
		/// the interface class, so each cached ID belongs to this instance's concrete class.
		/// </summary>
		IntPtr class_ref;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='addTags' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String...']]"
		public unsafe global::Com.Umeng.Message.Common.Inter.TagManagerResult AddTags (global::Org.Json.JSONObject? p0, params string[]? p1)
		{
			// The method ID is looked up once per instance and then reused; the signature string
			// must match the Java method exactly, with the String... varargs written as an array
			// of String, or the JNI lookup fails.
			if (id_addTags_Lorg_json_JSONObject_arrayLjava_lang_String_ == IntPtr.Zero)
				id_addTags_Lorg_json_JSONObject_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTags", "(Lorg/json/JSONObject;[Ljava/lang/String;)Lcom/umeng/message/common/inter/ITagManager$Result;");

			// JNI cannot take a managed array, so the strings are placed in a new Java String
			// array; for example AddTags(json, "a", "b") sends a Java array of length 2.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Two argument slots on the stack, in Java parameter order: the JSON object first,
			// then the string array handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it, so the result needs no separate DeleteLocalRef here.
			global::Com.Umeng.Message.Common.Inter.TagManagerResult __ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.TagManagerResult> (JNIEnv.CallObjectMethod ((IntPtr) Handle, id_addTags_Lorg_json_JSONObject_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Java may have written into the array it received, so its elements are copied back
			// into p1 before the temporary array's local reference is released; when p1 is null
			// neither step runs.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of addTags, created on first request and
		/// shared by all instances because it is static.
		/// </summary>
		static Delegate? cb_addTags_Lorg_json_JSONObject_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns the same one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_AddTags so the JNI layer can invoke it.
		/// </summary>
		static Delegate GetAddTags_Lorg_json_JSONObject_arrayLjava_lang_String_Handler ()
		{
			if (cb_addTags_Lorg_json_JSONObject_arrayLjava_lang_String_ == null)
				cb_addTags_Lorg_json_JSONObject_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTags_Lorg_json_JSONObject_arrayLjava_lang_String_);
			return cb_addTags_Lorg_json_JSONObject_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls addTags on an object backed by a managed ITagManager: jnienv
		/// and native__this identify the call and the receiver, and the two other handles are the
		/// Java arguments.
		/// </summary>
		static IntPtr n_AddTags_Lorg_json_JSONObject_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because the incoming references belong to the JNI caller, so the
			// wrappers must not release them.
			global::Com.Umeng.Message.Common.Inter.ITagManager __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.ITagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The Java String array is read into a managed array, so any changes the managed
			// implementation makes have to be written back afterwards.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The managed result becomes a new local JNI handle, which Java receives as the return
			// value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddTags (p0, p1));
			// Mirrors the outgoing path: elements the managed implementation changed are written
			// back into the Java array so the Java caller sees them.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the addTags method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_addTags_Lorg_json_JSONObject_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='addWeightedTags' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.util.Hashtable']]"
		public unsafe global::Com.Umeng.Message.Common.Inter.TagManagerResult? AddWeightedTags (global::Org.Json.JSONObject? p0, global::Java.Util.Hashtable? p1)
		{
			// Same lookup-once pattern as in AddTags, for addWeightedTags with a Hashtable second
			// parameter.
			if (id_addWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_addWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "addWeightedTags", "(Lorg/json/JSONObject;Ljava/util/Hashtable;)Lcom/umeng/message/common/inter/ITagManager$Result;");
			// The Hashtable is already a Java object, so both arguments are passed directly: no
			// temporary array is made, and nothing needs copying back or releasing afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Umeng.Message.Common.Inter.TagManagerResult __ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.TagManagerResult> (JNIEnv.CallObjectMethod ((IntPtr) Handle, id_addWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_addWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_;
#pragma warning disable 0169
		static Delegate GetAddWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_Handler ()
		{
			if (cb_addWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_ == null)
				cb_addWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_);
			return cb_addWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_;
		}

		/// <summary>
		/// Java-to-managed path for addWeightedTags; all three handles are wrapped without taking
		/// ownership, and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_AddWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Message.Common.Inter.ITagManager __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.ITagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Hashtable p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddWeightedTags (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached addWeightedTags method ID for this instance.
		/// </summary>
		IntPtr id_addWeightedTags_Lorg_json_JSONObject_Ljava_util_Hashtable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='deleteTags' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String...']]"
		public unsafe global::Com.Umeng.Message.Common.Inter.TagManagerResult DeleteTags (global::Org.Json.JSONObject? p0, params string[]? p1)
		{
			// deleteTags has the same parameter and return signature as addTags; only the method
			// name differs.
			if (id_deleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_ == IntPtr.Zero)
				id_deleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteTags", "(Lorg/json/JSONObject;[Ljava/lang/String;)Lcom/umeng/message/common/inter/ITagManager$Result;");

			// As in AddTags, the varargs strings go into a temporary Java array for the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Com.Umeng.Message.Common.Inter.TagManagerResult __ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.TagManagerResult> (JNIEnv.CallObjectMethod ((IntPtr) Handle, id_deleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Copy-back and release of the temporary array, only when an array was supplied.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for deleteTags, built by the handler method below.
		/// </summary>
		static Delegate? cb_deleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_ == null)
				cb_deleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_);
			return cb_deleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for deleteTags, in the same order as n_AddTags: wrap the handles,
		/// read the string array, call, write the array back.
		/// </summary>
		static IntPtr n_DeleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Message.Common.Inter.ITagManager __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.ITagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DeleteTags (p0, p1));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached deleteTags method ID for this instance.
		/// </summary>
		IntPtr id_deleteTags_Lorg_json_JSONObject_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='deleteWeightedTags' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String...']]"
		public unsafe global::Com.Umeng.Message.Common.Inter.TagManagerResult DeleteWeightedTags (global::Org.Json.JSONObject? p0, params string[]? p1)
		{
			// deleteWeightedTags takes a String array like deleteTags, not a Hashtable like
			// addWeightedTags, so it uses the array path.
			if (id_deleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_ == IntPtr.Zero)
				id_deleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteWeightedTags", "(Lorg/json/JSONObject;[Ljava/lang/String;)Lcom/umeng/message/common/inter/ITagManager$Result;");

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Com.Umeng.Message.Common.Inter.TagManagerResult __ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.TagManagerResult> (JNIEnv.CallObjectMethod ((IntPtr) Handle, id_deleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// After this block p1 shows any element Java replaced during the call.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate? cb_deleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_ == null)
				cb_deleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_);
			return cb_deleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for deleteWeightedTags, the same in shape as n_DeleteTags.
		/// </summary>
		static IntPtr n_DeleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Message.Common.Inter.ITagManager __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.ITagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DeleteWeightedTags (p0, p1));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached deleteWeightedTags method ID for this instance.
		/// </summary>
		IntPtr id_deleteWeightedTags_Lorg_json_JSONObject_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='getTags' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		public unsafe global::System.Collections.Generic.IList<string>? GetTags (global::Org.Json.JSONObject? p0)
		{
			// getTags returns java.util.List rather than the Result type, so its signature ends in
			// Ljava/util/List.
			if (id_getTags_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getTags_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getTags", "(Lorg/json/JSONObject;)Ljava/util/List;");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// JavaList<string>.FromJniHandle wraps the returned java.util.List as an IList<string>
			// and takes ownership of the local reference.
			var __ret = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod ((IntPtr) Handle, id_getTags_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_getTags_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetTags_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getTags_Lorg_json_JSONObject_ == null)
				cb_getTags_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTags_Lorg_json_JSONObject_);
			return cb_getTags_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java-to-managed path for getTags; with one Java argument the delegate type takes three
		/// IntPtr inputs instead of four.
		/// </summary>
		static IntPtr n_GetTags_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Message.Common.Inter.ITagManager __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.ITagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The list result goes through JavaList<string>.ToLocalJniHandle, which turns an
			// IList<string> into a Java list handle, instead of JNIEnv.ToLocalJniHandle, which the
			// Java.Lang.Object results use.
			IntPtr __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GetTags (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getTags method ID for this instance.
		/// </summary>
		IntPtr id_getTags_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='getWeightedTags' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		public unsafe global::Java.Util.Hashtable? GetWeightedTags (global::Org.Json.JSONObject? p0)
		{
			// getWeightedTags returns a java.util.Hashtable, which is wrapped directly as
			// Java.Util.Hashtable.
			if (id_getWeightedTags_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getWeightedTags_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getWeightedTags", "(Lorg/json/JSONObject;)Ljava/util/Hashtable;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As with the other results, the wrapper takes over the returned local reference.
			global::Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (JNIEnv.CallObjectMethod ((IntPtr) Handle, id_getWeightedTags_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_getWeightedTags_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetWeightedTags_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getWeightedTags_Lorg_json_JSONObject_ == null)
				cb_getWeightedTags_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWeightedTags_Lorg_json_JSONObject_);
			return cb_getWeightedTags_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java-to-managed path for getWeightedTags; the managed Hashtable result goes back to Java
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetWeightedTags_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Message.Common.Inter.ITagManager __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.ITagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetWeightedTags (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getWeightedTags method ID for this instance.
		/// </summary>
		IntPtr id_getWeightedTags_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='reset' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		public unsafe global::Com.Umeng.Message.Common.Inter.TagManagerResult Reset (global::Org.Json.JSONObject? p0)
		{
			// reset takes only the JSON object and returns a Result, so a single argument slot is
			// enough.
			if (id_reset_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_reset_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "reset", "(Lorg/json/JSONObject;)Lcom/umeng/message/common/inter/ITagManager$Result;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Umeng.Message.Common.Inter.TagManagerResult __ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.TagManagerResult> (JNIEnv.CallObjectMethod ((IntPtr) Handle, id_reset_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_reset_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetReset_Lorg_json_JSONObject_Handler ()
		{
			if (cb_reset_Lorg_json_JSONObject_ == null)
				cb_reset_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Reset_Lorg_json_JSONObject_);
			return cb_reset_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java-to-managed path for reset, wrapping the receiver and the JSON argument without
		/// taking ownership.
		/// </summary>
		static IntPtr n_Reset_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Message.Common.Inter.ITagManager __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.ITagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Reset (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached reset method ID for this instance.
		/// </summary>
		IntPtr id_reset_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.message.common.inter']/interface[@name='ITagManager']/method[@name='update' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String...']]"
		public unsafe global::Com.Umeng.Message.Common.Inter.TagManagerResult Update (global::Org.Json.JSONObject? p0, params string[]? p1)
		{
			// update uses the same String-array signature as addTags and deleteTags.
			if (id_update_Lorg_json_JSONObject_arrayLjava_lang_String_ == IntPtr.Zero)
				id_update_Lorg_json_JSONObject_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "update", "(Lorg/json/JSONObject;[Ljava/lang/String;)Lcom/umeng/message/common/inter/ITagManager$Result;");

			// For Update(json) with no strings, C# params passes an empty array, so a zero-length
			// Java array is sent and the copy-back covers no elements.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Com.Umeng.Message.Common.Inter.TagManagerResult __ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.TagManagerResult> (JNIEnv.CallObjectMethod ((IntPtr) Handle, id_update_Lorg_json_JSONObject_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Copy-back and release, the same as in the other String-array methods.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate? cb_update_Lorg_json_JSONObject_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lorg_json_JSONObject_arrayLjava_lang_String_Handler ()
		{
			if (cb_update_Lorg_json_JSONObject_arrayLjava_lang_String_ == null)
				cb_update_Lorg_json_JSONObject_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lorg_json_JSONObject_arrayLjava_lang_String_);
			return cb_update_Lorg_json_JSONObject_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for update, with the same array read and write-back as n_AddTags.
		/// </summary>
		static IntPtr n_Update_Lorg_json_JSONObject_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Message.Common.Inter.ITagManager __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.ITagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Update (p0, p1));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached update method ID for this instance.
		/// </summary>
		IntPtr id_update_Lorg_json_JSONObject_arrayLjava_lang_String_;

		/// <summary>
		/// Wraps a raw handle as ITagManager; the transfer value decides whether the wrapper takes
		/// over the reference.
		/// </summary>
		public static global::Com.Umeng.Message.Common.Inter.ITagManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Umeng.Message.Common.Inter.ITagManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so an object of the wrong type is rejected before
		/// any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check uses the interface class, while the error message names the object's
			// actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.message.common.inter.ITagManager"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns, then lets the base object release its
		/// own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of releasing the
			// same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) runs first and the base then wraps the handle; only after that is
		/// Handle usable for fetching the object's class.
		/// </summary>
		public ITagManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the concrete Java class of the object,
			// valid only within the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Turned into a global reference so it stays valid for later calls, including calls
			// from other threads.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Interface class looked up when the type is initialized; Validate tests each incoming
		/// handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/message/common/inter/ITagManager");

		/// <summary>
		/// Gives the base Java.Lang.Object this instance's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Gives the base the managed type of this wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ITagManagerInvoker); }
		}
	}
}

/*
 * Wraps the Java class Repeater so managed code can construct it from a network listener and a
 * RequestConfig, and call or override onFinish, onResponseCode and setSeqNo. Each method works in
 * two directions. A managed call goes to Java through a method ID that is cached on first use. A
 * Java call reaches a managed override through the handler named in the Register attribute, whose
 * static n_ method finds the managed peer, converts the JNI arguments and calls the virtual
 * method. Strings and maps converted for Java become local references that are freed after the
 * call, even if it throws.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Entity {
	[global::Android.Runtime.Register ("anetwork/channel/entity/Repeater", DoNotGenerateAcw=true)]
	public class Repeater : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/entity/Repeater", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Repeater); }
		}

		protected Repeater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lanetwork_channel_aidl_ParcelableNetworkListener_Lanetwork_channel_entity_RequestConfig_;
		[global::Android.Runtime.Register (".ctor", "(Lanetwork/channel/aidl/ParcelableNetworkListener;Lanetwork/channel/entity/RequestConfig;)V", "")]
		public unsafe Repeater (global::Anetwork.Channel.Aidl.IParcelableNetworkListener p0, global::Anetwork.Channel.Entity.RequestConfig p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already holds a Java handle keeps it, and no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created through the subclass's type with the
			// same signature and arguments, so Java builds the matching subclass.
			if (((global::System.Object) this).GetType () != typeof (Repeater)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((global::System.Object) this).GetType (), "(Lanetwork/channel/aidl/ParcelableNetworkListener;Lanetwork/channel/entity/RequestConfig;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lanetwork/channel/aidl/ParcelableNetworkListener;Lanetwork/channel/entity/RequestConfig;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// The constructor ID is looked up once per process and reused by later constructions.
			if (id_ctor_Lanetwork_channel_aidl_ParcelableNetworkListener_Lanetwork_channel_entity_RequestConfig_ == IntPtr.Zero)
				id_ctor_Lanetwork_channel_aidl_ParcelableNetworkListener_Lanetwork_channel_entity_RequestConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lanetwork/channel/aidl/ParcelableNetworkListener;Lanetwork/channel/entity/RequestConfig;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lanetwork_channel_aidl_ParcelableNetworkListener_Lanetwork_channel_entity_RequestConfig_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lanetwork_channel_aidl_ParcelableNetworkListener_Lanetwork_channel_entity_RequestConfig_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnFinish names this method, and the runtime uses the delegate
		/// it returns to route Java calls of onFinish into managed code. The delegate is created
		/// once and cached.
		/// </summary>
		static Delegate GetOnFinish_Lanetwork_channel_aidl_DefaultFinishEvent_Handler ()
		{
			if (cb_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ == null)
				cb_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinish_Lanetwork_channel_aidl_DefaultFinishEvent_);
			return cb_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_;
		}

		static void n_OnFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the Java caller, so they are wrapped with DoNotTransfer
			// and not released here.
			Repeater __this = global::Java.Lang.Object.GetObject<Repeater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.DefaultFinishEvent p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method runs a managed override if one exists, or else the base
			// implementation, which calls back into Java.
			__this.OnFinish (p0);
		}

		static IntPtr id_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_;
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onFinish", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V", "GetOnFinish_Lanetwork_channel_aidl_DefaultFinishEvent_Handler")]
		public virtual unsafe void OnFinish (global::Anetwork.Channel.Aidl.DefaultFinishEvent p0)
		{
			if (id_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ == IntPtr.Zero)
				id_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V");

			// When the object is exactly Repeater, a normal virtual call is made. For a subclass,
			// a nonvirtual call to Repeater's Java method runs the Java implementation directly,
			// so it does not loop back into the managed override that may have called base.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFinish", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V"), new JValue (p0));
		}

		static Delegate cb_onResponseCode_ILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnResponseCode_ILjava_util_Map_Handler ()
		{
			if (cb_onResponseCode_ILjava_util_Map_ == null)
				cb_onResponseCode_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnResponseCode_ILjava_util_Map_);
			return cb_onResponseCode_ILjava_util_Map_;
		}

		/// <summary>
		/// The int response code passes through unchanged, and only the map needs conversion.
		/// </summary>
		static void n_OnResponseCode_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Repeater __this = global::Java.Lang.Object.GetObject<Repeater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Map is viewed as a dictionary from string to string lists without taking
			// ownership of the caller's reference.
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResponseCode (p0, p1);
		}

		static IntPtr id_onResponseCode_ILjava_util_Map_;
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onResponseCode", "(ILjava/util/Map;)V", "GetOnResponseCode_ILjava_util_Map_Handler")]
		public virtual unsafe void OnResponseCode (int p0, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1)
		{
			if (id_onResponseCode_ILjava_util_Map_ == IntPtr.Zero)
				id_onResponseCode_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onResponseCode", "(ILjava/util/Map;)V");
			// The dictionary is converted into a new Java map local reference, which is released
			// in the finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p1);
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onResponseCode_ILjava_util_Map_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResponseCode", "(ILjava/util/Map;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Deleting the local reference even when the call throws keeps the JNI local
				// reference table from filling up over repeated calls.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_setSeqNo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSeqNo_Ljava_lang_String_Handler ()
		{
			if (cb_setSeqNo_Ljava_lang_String_ == null)
				cb_setSeqNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSeqNo_Ljava_lang_String_);
			return cb_setSeqNo_Ljava_lang_String_;
		}

		static void n_SetSeqNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Repeater __this = global::Java.Lang.Object.GetObject<Repeater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, and the caller's reference is left
			// untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSeqNo (p0);
		}

		static IntPtr id_setSeqNo_Ljava_lang_String_;
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setSeqNo", "(Ljava/lang/String;)V", "GetSetSeqNo_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSeqNo (string p0)
		{
			if (id_setSeqNo_Ljava_lang_String_ == IntPtr.Zero)
				id_setSeqNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSeqNo", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference that this method owns. It is freed
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_setSeqNo_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSeqNo", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Releasing the string here means a caller that calls SetSeqNo repeatedly does not
				// build up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

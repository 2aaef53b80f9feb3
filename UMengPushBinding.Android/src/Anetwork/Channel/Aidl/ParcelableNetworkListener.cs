/*
 * Connects a Java listener interface and its Stub class to managed code through JNI.
 * IParcelableNetworkListenerInvoker wraps a Java object that implements the interface. Each
 * managed call looks up a method ID once, puts the arguments into a stack-allocated JValue array
 * and calls through JNIEnv. The static n_ methods work the other way: the Get...Handler methods
 * build and cache delegates, and those delegates find the managed peer of a Java object and
 * forward the call to it. ParcelableNetworkListenerStubInvoker makes the same outgoing calls for
 * the Stub class, but it caches method IDs in static fields resolved on the base class's
 * class_ref.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableNetworkListener']"
	[Register ("anetwork/channel/aidl/ParcelableNetworkListener", DoNotGenerateAcw=true)]
	internal class IParcelableNetworkListenerInvoker : Java.Lang.Object, IParcelableNetworkListener {
		/// <summary>
		/// Holds zero until the first read. It is then resolved against this instance's class_ref,
		/// so the cached ID belongs to this wrapper's runtime class only.
		/// </summary>
		IntPtr id_getListenerState;
		public sbyte ListenerState {
			get {
				// "()B" is the JNI signature for a method with no arguments that returns a Java
				// byte. Java bytes are signed, so the managed type is sbyte and a value such as -1
				// comes through unchanged.
				if (id_getListenerState == IntPtr.Zero)
					id_getListenerState = JNIEnv.GetMethodID (class_ref, "getListenerState", "()B");
				return JNIEnv.CallByteMethod (Handle, id_getListenerState);
			}
		}
#pragma warning disable 0169
		static Delegate GetGetListenerStateHandler ()
		{
			if (cb_getListenerState == null)
				cb_getListenerState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetListenerState);
			return cb_getListenerState;
		}

		/// <summary>
		/// Entry point for calls from Java. GetObject with DoNotTransfer finds or creates the
		/// managed peer of native__this without taking over the JNI reference the caller still
		/// owns, then reads the managed ListenerState.
		/// </summary>
		static sbyte n_GetListenerState (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ListenerState;
		}
#pragma warning restore 0169
		static Delegate cb_getListenerState;

		static Delegate cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_;
		IntPtr id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_;
		public unsafe void OnDataReceived (Anetwork.Channel.Aidl.DefaultProgressEvent p0)
		{
			if (id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ == IntPtr.Zero)
				id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ = JNIEnv.GetMethodID (class_ref, "onDataReceived", "(Lanetwork/channel/aidl/DefaultProgressEvent;)V");
			// One JValue slot is reserved for each Java parameter, in signature order. The buffer
			// lives only for the duration of this call, which is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_, __args);
		}
#pragma warning disable 0169
		static Delegate GetOnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_Handler ()
		{
			if (cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ == null)
				cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_);
			return cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_;
		}

		/// <summary>
		/// Both the listener and the event argument are resolved with DoNotTransfer, because the
		/// references belong to the Java caller for the length of the callback.
		/// </summary>
		static void n_OnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Anetwork.Channel.Aidl.IParcelableNetworkListener __this = Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Anetwork.Channel.Aidl.DefaultProgressEvent p0 = Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.DefaultProgressEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDataReceived (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_;
		IntPtr id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_;
		/// <summary>
		/// Follows the same lookup-then-call pattern as OnDataReceived, against the "onFinished"
		/// signature.
		/// </summary>
		public unsafe void OnFinished (Anetwork.Channel.Aidl.DefaultFinishEvent p0)
		{
			if (id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ == IntPtr.Zero)
				id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNIEnv.GetMethodID (class_ref, "onFinished", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_, __args);
		}
#pragma warning disable 0169
		static Delegate GetOnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_Handler ()
		{
			if (cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ == null)
				cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_);
			return cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_;
		}

		static void n_OnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Anetwork.Channel.Aidl.IParcelableNetworkListener __this = Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Anetwork.Channel.Aidl.DefaultFinishEvent p0 = Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.DefaultFinishEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFinished (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_;
		IntPtr id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_;
		/// <summary>
		/// The argument is typed as the IParcelableInputStream interface. JValue marshals it as an
		/// object reference, the same way it does a class.
		/// </summary>
		public unsafe void OnInputStreamGet (Anetwork.Channel.Aidl.IParcelableInputStream p0)
		{
			if (id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ == IntPtr.Zero)
				id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ = JNIEnv.GetMethodID (class_ref, "onInputStreamGet", "(Lanetwork/channel/aidl/ParcelableInputStream;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_, __args);
		}
#pragma warning disable 0169
		static Delegate GetOnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_Handler ()
		{
			if (cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ == null)
				cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_);
			return cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_;
		}

		static void n_OnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Anetwork.Channel.Aidl.IParcelableNetworkListener __this = Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Anetwork.Channel.Aidl.IParcelableInputStream p0 = Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.IParcelableInputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInputStreamGet (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_;
		IntPtr id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_;
		/// <summary>
		/// The int is copied by value into slot 0 and the header reference goes into slot 1,
		/// matching the "(I...)Z" order. The JNI boolean "Z" comes back as a bool.
		/// </summary>
		public unsafe bool OnResponseCode (int p0, Anetwork.Channel.Aidl.ParcelableHeader p1)
		{
			if (id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ == IntPtr.Zero)
				id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ = JNIEnv.GetMethodID (class_ref, "onResponseCode", "(ILanetwork/channel/aidl/ParcelableHeader;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_, __args);
		}
#pragma warning disable 0169
		static Delegate GetOnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_Handler ()
		{
			if (cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ == null)
				cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_);
			return cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_;
		}

		static bool n_OnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Anetwork.Channel.Aidl.IParcelableNetworkListener __this = Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Anetwork.Channel.Aidl.ParcelableHeader p1 = Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.ParcelableHeader> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnResponseCode (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// Global reference to the wrapped object's runtime class, which may be a concrete class
		/// rather than the interface. The constructor takes it and Dispose deletes it, and every
		/// per-instance method ID above is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The new modifier hides the base GetObject so callers receive the interface type
		/// directly. How the reference is handled depends on the transfer value they pass.
		/// </summary>
		public static new Anetwork.Channel.Aidl.IParcelableNetworkListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.IParcelableNetworkListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor takes the handle. A
		/// handle whose object does not implement the interface throws InvalidCastException, naming
		/// the actual class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "anetwork.channel.aidl.ParcelableNetworkListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then sets the field to zero, so a second Dispose
		/// skips the delete. The base Dispose then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IParcelableNetworkListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. The code promotes it to a global reference and then frees the local one right
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Resolved once, when the type is initialized. It names the interface rather than any
		/// implementing class and is used only by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("anetwork/channel/aidl/ParcelableNetworkListener");

		/// <summary>
		/// Reports the runtime class held in class_ref, not the interface class in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IParcelableNetworkListenerInvoker); }
		}

		static Delegate cb_asBinder;
		/// <summary>
		/// Cached in the same way as the other handlers and called when Java invokes asBinder on a
		/// managed implementation.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr,IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Converts the managed IBinder the implementation returns into a local JNI reference that
		/// the Java caller can receive.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder ());
		}
		IntPtr id_asBinder;
		public Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod returns a new local reference. TransferLocalRef hands it to the
			// managed wrapper, which then becomes responsible for releasing it.
			return Java.Lang.Object.GetObject<Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='ParcelableNetworkListener.Stub']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableNetworkListener$Stub", DoNotGenerateAcw=true)]
	internal class ParcelableNetworkListenerStubInvoker : Anetwork.Channel.Aidl.ParcelableNetworkListenerStub {
		/// <summary>
		/// Unlike the interface invoker, this looks up the ID on
		/// ParcelableNetworkListenerStub.class_ref, and the result is shared by every instance.
		/// </summary>
		public override sbyte ListenerState {
			// Ties the Java name and signature to the handler method named in the attribute, so
			// that Java-side calls route through GetGetListenerStateHandler.
			[global::Android.Runtime.Register ("getListenerState", "()B", "GetGetListenerStateHandler")]
			get {
				if (id_getListenerState == IntPtr.Zero)
					id_getListenerState = JNIEnv.GetMethodID (ParcelableNetworkListenerStub.class_ref, "getListenerState", "()B");
				return JNIEnv.CallByteMethod (Handle, id_getListenerState);
			}
		}

		/// <summary>
		/// Static, so the first instance to read ListenerState resolves the ID and all later
		/// instances reuse it.
		/// </summary>
		static IntPtr id_getListenerState;

		[global::Android.Runtime.Register ("onDataReceived", "(Lanetwork/channel/aidl/DefaultProgressEvent;)V", "GetOnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_Handler")]
		public override unsafe void OnDataReceived (Anetwork.Channel.Aidl.DefaultProgressEvent p0)
		{
			// Calls the Java method through this object's handle, using an ID resolved on the Stub
			// class.
			if (id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ == IntPtr.Zero)
				id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ = JNIEnv.GetMethodID (ParcelableNetworkListenerStub.class_ref, "onDataReceived", "(Lanetwork/channel/aidl/DefaultProgressEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_, __args);
		}
		static IntPtr id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_;

		[global::Android.Runtime.Register ("onFinished", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V", "GetOnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_Handler")]
		public override unsafe void OnFinished (Anetwork.Channel.Aidl.DefaultFinishEvent p0)
		{
			if (id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ == IntPtr.Zero)
				id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNIEnv.GetMethodID (ParcelableNetworkListenerStub.class_ref, "onFinished", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_, __args);
		}
		static IntPtr id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_;

		[global::Android.Runtime.Register ("onInputStreamGet", "(Lanetwork/channel/aidl/ParcelableInputStream;)V", "GetOnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_Handler")]
		public override unsafe void OnInputStreamGet (Anetwork.Channel.Aidl.IParcelableInputStream p0)
		{
			if (id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ == IntPtr.Zero)
				id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ = JNIEnv.GetMethodID (ParcelableNetworkListenerStub.class_ref, "onInputStreamGet", "(Lanetwork/channel/aidl/ParcelableInputStream;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_, __args);
		}
		static IntPtr id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_;

		[global::Android.Runtime.Register ("onResponseCode", "(ILanetwork/channel/aidl/ParcelableHeader;)Z", "GetOnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_Handler")]
		public override unsafe bool OnResponseCode (int p0, Anetwork.Channel.Aidl.ParcelableHeader p1)
		{
			// Uses the same two-slot argument layout as the interface invoker's OnResponseCode.
			if (id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ == IntPtr.Zero)
				id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ = JNIEnv.GetMethodID (ParcelableNetworkListenerStub.class_ref, "onResponseCode", "(ILanetwork/channel/aidl/ParcelableHeader;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_, __args);
		}
		static IntPtr id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_;

		/// <summary>
		/// Passes the handle straight to the base constructor. Unlike the interface invoker, it
		/// runs no Validate check and takes no per-instance class reference, since the static IDs
		/// come from the base class's class_ref.
		/// </summary>
		public ParcelableNetworkListenerStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this invoker type, which is separate from the class reference used for the
		/// method ID lookups.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ParcelableNetworkListenerStubInvoker); }
		}

	}
}

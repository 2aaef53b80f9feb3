/*
 * Links a Java remote-network stub with managed code in both directions. Managed callers reach the
 * Java asyncSend, getConnection and syncSend methods through JNI, and Java callers reach managed
 * overrides through the static n_ callbacks. Each wrapper caches its JNI method id in a static
 * field on first use. Each callback delegate is created once by a handler method whose name
 * appears in that method's Register attribute. Calls from a subclass go nonvirtually to this
 * class's Java code, so an override that calls base does not loop back into itself.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Anet
{
	[global::Android.Runtime.Register ("anetwork/channel/anet/ANetworkDelegate", DoNotGenerateAcw=true)]
	public partial class ANetworkDelegate : global::Anetwork.Channel.Aidl.RemoteNetworkStub
	{
		/// <summary>
		/// FindClass fills this field on the first read of class_ref and reuses it afterwards; the
		/// new modifier hides the base class's own cache, so the two classes keep separate
		/// references.
		/// </summary>
		internal    new static IntPtr java_class_handle;
		internal    new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/anet/ANetworkDelegate", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base compares the runtime type with ThresholdType and calls nonvirtually into
		/// ThresholdClass when they differ; the three method wrappers below make the same choice.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ANetworkDelegate); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; the transfer value says whether this
		/// wrapper takes over the JNI reference it is given.
		/// </summary>
		protected ANetworkDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public ANetworkDelegate ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so the body must not
			// create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type
				// so that Java-side calls reach its overrides; the cached id below is valid only
				// for this exact class.
				if (GetType () != typeof (ANetworkDelegate)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once and kept in a static, since a JNI method id stays valid while its
				// class is loaded.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this handler through the name in the Register attribute on
		/// AsyncSend; the delegate is stored in a static so the same instance stays reachable for
		/// every later call.
		/// </summary>
		static Delegate GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler ()
		{
			if (cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == null)
				cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_);
			return cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		}

		/// <summary>
		/// Entry point for calls from Java: the raw JNI handles are mapped to managed objects, the
		/// virtual AsyncSend runs (reaching any managed override), and its result goes back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer, because the handles passed in belong to the calling Java frame and
			// the wrappers must not free them.
			global::Anetwork.Channel.Anet.ANetworkDelegate __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Anet.ANetworkDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsyncSend (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		[Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1)
		{
			if (id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == IntPtr.Zero)
				id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNIEnv.GetMethodID (class_ref, "asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;");
			// One slot per argument, in the order of the JNI signature; stack storage is enough
			// because the call finishes before this method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Anetwork.Channel.Aidl.IParcelableFuture __ret;
			// Example: a plain ANetworkDelegate dispatches virtually. A subclass MyDelegate that
			// overrides AsyncSend and calls base takes the nonvirtual branch, because a virtual
			// call would land in the Java override, which calls MyDelegate.AsyncSend again.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableFuture> (JNIEnv.CallObjectMethod (Handle, id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableFuture> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		static Delegate GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Same mapping as the asyncSend callback, with one argument: a Java getConnection call on
		/// a managed subclass lands here and runs the managed GetConnection.
		/// </summary>
		static IntPtr n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Anet.ANetworkDelegate __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Anet.ANetworkDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetConnection (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		[Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			if (id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Anetwork.Channel.Aidl.IConnection __ret;
			// Same virtual or nonvirtual choice as in AsyncSend, for the same reason; the returned
			// local reference is handed to GetObject, which takes ownership of it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IConnection> (JNIEnv.CallObjectMethod (Handle, id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IConnection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		static Delegate GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Java-to-managed path for syncSend; the NetworkResponse that the managed method returns
		/// is converted back into a local JNI handle for the caller.
		/// </summary>
		static IntPtr n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Anet.ANetworkDelegate __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Anet.ANetworkDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SyncSend (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached like the other ids; per its signature, this call returns a NetworkResponse
		/// itself, whereas asyncSend returns a future and takes a listener.
		/// </summary>
		static IntPtr id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		[Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			if (id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Anetwork.Channel.Aidl.NetworkResponse __ret;
			// Same dispatch rule as AsyncSend, so a subclass override that calls base reaches the
			// Java implementation instead of itself.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (JNIEnv.CallObjectMethod (Handle, id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}

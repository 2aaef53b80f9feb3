/*
 * Wraps a Java object that implements anetwork/channel/aidl/RemoteNetwork so managed code can call
 * asyncSend, getConnection, syncSend and asBinder on it through JNI. The constructor checks the
 * handle against the Java interface and then keeps a global reference to the object's runtime
 * class. Each outgoing call looks up its method ID on that class the first time it runs, packs its
 * arguments into a stack JValue array, and wraps the returned local reference. The static n_
 * methods work the other way: they turn a Java call into a call on the managed IRemoteNetwork,
 * using delegates that the Get...Handler methods build once. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Anetwork.Channel.Aidl {
	[Register ("anetwork/channel/aidl/RemoteNetwork", DoNotGenerateAcw=true)]
	internal class IRemoteNetworkInvoker : global::Java.Lang.Object, global::Anetwork.Channel.Aidl.IRemoteNetwork {
		/// <summary>
		/// Global reference to the wrapped object's own Java class, not to the interface; it lives
		/// from the constructor until Dispose, and every method ID lookup in this class uses it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw JNI handle to an IRemoteNetwork, with transfer deciding who owns the
		/// reference passed in.
		/// </summary>
		public static global::Anetwork.Channel.Aidl.IRemoteNetwork GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose object is not a RemoteNetwork
		/// throws InvalidCastException, naming the actual Java class, before any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "anetwork.channel.aidl.RemoteNetwork"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before the base disposal runs; zeroing it afterwards
		/// makes a second Dispose skip the delete rather than free the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRemoteNetworkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid for the current native
			// frame, so it is promoted to a global one and the local is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the base class which Java class these calls are bound to; here it is the runtime
		/// class captured in the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRemoteNetworkInvoker); }
		}

		/// <summary>
		/// Cached callback delegate, shared by all instances, and created only the first time it is
		/// requested.
		/// </summary>
		static Delegate cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate through which Java reaches n_AsyncSend..., then returns the cached
		/// one on every later request.
		/// </summary>
		static Delegate GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler ()
		{
			if (cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == null)
				cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_);
			return cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		}

		/// <summary>
		/// Java-to-managed path: resolves the receiver and both arguments without taking ownership
		/// of Java's references, calls the managed AsyncSend, and returns the result as a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IParcelableFuture __ret = __this.AsyncSend (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		public unsafe global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1)
		{
			// The ID is resolved against class_ref, the concrete class, once per wrapper and
			// reused on later calls.
			if (id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == IntPtr.Zero)
				id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNIEnv.GetMethodID (class_ref, "asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;");
			// Arguments go into a two-slot JValue array on the stack in the order the Java
			// signature fixes: request first, then listener.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_, __args);
			// TransferLocalRef hands the local reference produced by CallObjectMethod to the
			// returned wrapper, which later releases it.
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableFuture> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		static Delegate GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		static IntPtr n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver must already map to a managed IRemoteNetwork, because the managed
			// GetConnection is what answers the Java call.
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IConnection __ret = __this.GetConnection (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		/// <summary>
		/// Same call pattern as AsyncSend with a single argument; the Java Connection result is
		/// exposed as IConnection.
		/// </summary>
		public unsafe global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			if (id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_, __args);
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IConnection> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		static Delegate GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		static IntPtr n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.NetworkResponse __ret = __this.SyncSend (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		/// <summary>
		/// Same pattern again; the returned Java NetworkResponse is wrapped in its managed class.
		/// </summary>
		public unsafe global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			if (id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_, __args);
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Passes the managed AsBinder result straight back as a local JNI handle, with no
		/// arguments to convert.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// Takes no arguments, so no JValue array is built and the argument-free CallObjectMethod
		/// overload is used.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_asBinder);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Resolved once when the type is initialized; Validate checks every incoming handle
		/// against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("anetwork/channel/aidl/RemoteNetwork");
	}
}

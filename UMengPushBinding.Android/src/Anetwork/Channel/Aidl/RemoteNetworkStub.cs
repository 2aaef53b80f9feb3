/*
 * Base class for managed code that implements the Java RemoteNetwork$Stub, an Android Binder that
 * also carries the RemoteNetwork interface. A subclass overrides AsyncSend, GetConnection and
 * SyncSend. Their Register attributes name Get...Handler methods, and the delegates those methods
 * return let Java calls enter the static n_ callbacks, which find the managed instance and
 * dispatch to the override. AsBinder and OnTransact call into Java, choosing a virtual or a
 * non-virtual JNI call depending on whether the runtime type is the threshold type. AsInterface
 * calls the Java static factory that turns an IBinder into a RemoteNetwork. The Java class and the
 * method IDs are resolved lazily and cached in static fields.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Anetwork.Channel.Aidl {
	[Register ("anetwork/channel/aidl/RemoteNetwork$Stub", DoNotGenerateAcw=true)]
	public abstract class RemoteNetworkStub : global::Android.OS.Binder, global::Anetwork.Channel.Aidl.IRemoteNetwork {

		/// <summary>
		/// Cache for the class handle, filled by the FindClass overload below; the new modifier
		/// hides the inherited member of the same name, so this type keeps its own handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Each read passes the cache field by reference to FindClass, which looks the class up
		/// only while the field is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/aidl/RemoteNetwork$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks RemoteNetwork$Stub as the boundary; methods
		/// compare GetType() with ThresholdType to pick their call form.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RemoteNetworkStub); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the wrapper takes over
		/// javaReference.
		/// </summary>
		protected RemoteNetworkStub (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Creates, on first request only, the delegate that lets Java's asBinder reach a managed
		/// subclass, and keeps it in a static field.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Looks up the managed RemoteNetworkStub for the Java receiver, calls its AsBinder
		/// (possibly overridden), and returns a fresh local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		static IntPtr id_asBinder;
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// For exactly the threshold type, a plain virtual Java call is used. For a managed
			// subclass, a virtual call could land in the subclass's Java-side override and come
			// straight back here, so the else branch calls the Stub's own asBinder non-virtually.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_asInterface_Landroid_os_IBinder_;
		/// <summary>
		/// Static and not overridable, so it always calls the Java static asInterface on the Stub
		/// class and wraps the result under TransferLocalRef.
		/// </summary>
		[Register ("asInterface", "(Landroid/os/IBinder;)Lanetwork/channel/aidl/RemoteNetwork;", "")]
		public static unsafe global::Anetwork.Channel.Aidl.IRemoteNetwork AsInterface (global::Android.OS.IBinder p0)
		{
			if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
				id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID (class_ref, "asInterface", "(Landroid/os/IBinder;)Lanetwork/channel/aidl/RemoteNetwork;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_asInterface_Landroid_os_IBinder_, __args);
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Unlike the other callbacks, this one returns the bool directly, because a primitive
		/// needs no JNI handle conversion; both parcels are borrowed, not owned.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");
			// Four slots in signature order: the leading int, both Parcel objects, then the
			// trailing int.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			bool __ret;
			// Same threshold test as AsBinder, but in the non-virtual branch the method ID is
			// looked up on ThresholdClass on every call instead of coming from the cached field.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
			return __ret;
		}

		static Delegate cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
#pragma warning disable 0169
		static Delegate GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler ()
		{
			if (cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == null)
				cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_);
			return cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		}

		static IntPtr n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver is typed as RemoteNetworkStub, so the call goes through the abstract
			// member and reaches the subclass's AsyncSend override.
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IParcelableFuture __ret = __this.AsyncSend (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IConnection __ret = __this.GetConnection (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.NetworkResponse __ret = __this.SyncSend (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each abstract member carries its Java name, JNI signature and handler name; the handler
		/// name is how Java calls are routed to a subclass's override.
		/// </summary>
		[Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler")]
		public abstract global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1);

		[Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public abstract global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0);

		[Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public abstract global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0);

		/// <summary>
		/// Cached ID of the Java no-argument constructor, shared by every instance.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public RemoteNetworkStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object and is
			// attaching its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java type registered for GetType() is instantiated, so
			// that Java calls reach this object's overrides; creation runs in two steps, with the
			// new local reference adopted through TransferLocalRef.
			if (GetType () != typeof (RemoteNetworkStub)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Otherwise the Stub's own no-argument constructor is looked up once and used the same
			// way.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}

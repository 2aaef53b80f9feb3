/*
 * Lets a Java RemoteNetwork$Stub object be wrapped as a concrete RemoteNetworkStub, since the base
 * class itself is abstract. Each abstract method is filled in by a virtual JNI call to the Java
 * method of the same name on the wrapped handle. Each method ID is looked up on the Stub class the
 * first time and kept in a static field, and each result is wrapped under TransferLocalRef.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Anetwork.Channel.Aidl {
	[Register ("anetwork/channel/aidl/RemoteNetwork$Stub", DoNotGenerateAcw=true)]
	internal class RemoteNetworkStubInvoker : RemoteNetworkStub {

		/// <summary>
		/// Only wraps an existing handle; no constructor here creates a Java object.
		/// </summary>
		public RemoteNetworkStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reporting its own type as the threshold makes GetType() == ThresholdType true in the
		/// inherited AsBinder and OnTransact, so both make ordinary virtual Java calls for this
		/// wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RemoteNetworkStubInvoker); }
		}

		static IntPtr id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		[Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1)
		{
			// The virtual call through the handle runs the Java object's own asyncSend; the
			// arguments fill two stack slots in signature order.
			if (id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == IntPtr.Zero)
				id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNIEnv.GetMethodID (class_ref, "asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_, __args);
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableFuture> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		[Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			// Same pattern with one argument; the result is wrapped as IConnection.
			if (id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_, __args);
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IConnection> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		[Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			// Same pattern again; the returned NetworkResponse wrapper takes over the local
			// reference.
			if (id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_, __args);
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (__rm, JniHandleOwnership.TransferLocalRef);
		}

	}
}

/*
 * Binds an abstract Java network delegate so that managed code can both call its three request
 * methods and subclass it. Each of AsyncSend, GetConnection and SyncSend packs its arguments into
 * a stack-allocated JValue array, calls the Java method through a cached method ID, and wraps the
 * returned local reference as a managed object. The matching n_ callback runs the other way, when
 * Java calls a method that a managed subclass overrides. The protected Type property reads and
 * writes a Java int field, and the public constructor creates the Java instance in two steps.
 * UnifiedNetworkDelegateInvoker gives the runtime a concrete type for wrapping Java instances of
 * the abstract class.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Unified
{
	/// <summary>
	/// <para>anetwork.channel.unified.UnifiedNetworkDelegate</para>
	/// </summary>
	/// <java-name>anetwork/channel/unified/UnifiedNetworkDelegate</java-name>
	[global::Android.Runtime.Register ("anetwork/channel/unified/UnifiedNetworkDelegate", DoNotGenerateAcw=true)]
	public abstract class UnifiedNetworkDelegate : global::Anetwork.Channel.Aidl.RemoteNetworkStub {

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.unified']/class[@name='UnifiedNetworkDelegate']/field[@name='DEGRADABLE']"
		[Register ("DEGRADABLE")]
		public const int Degradable = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.unified']/class[@name='UnifiedNetworkDelegate']/field[@name='HTTP']"
		[Register ("HTTP")]
		public const int Http = (int) 0;

		/// <summary>
		/// Resolved on the first get or set of Type, then shared by all instances.
		/// </summary>
		static IntPtr type_jfieldId;

		internal static IntPtr java_class_handle;

		/// <java-name>type</java-name>
		[Register ("type")]
		protected int Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				// The int field is read and written as a primitive, so no local reference is
				// created or released, unlike object fields.
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				JNIEnv.SetField (Handle, type_jfieldId, value);
			}
		}

		/// <summary>
		/// Resolves UnifiedNetworkDelegate's own Java class, cached in java_class_handle. It serves
		/// every ID lookup and is the ThresholdClass, also for the invoker subclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/unified/UnifiedNetworkDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnifiedNetworkDelegate); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the invoker's constructor chains
		/// here.
		/// </summary>
		protected UnifiedNetworkDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <java-name>&lt;init&gt;</java-name>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UnifiedNetworkDelegate (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base was given a zero handle, so a non-zero Handle here means a Java peer is already
			// attached, and the constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot for the Context argument, valid only while the constructor runs.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass is created from its own Java type, found through GetType() and
			// the constructor signature, so that Java calls can reach its overrides. SetHandle
			// runs between StartCreateInstance and FinishCreateInstance, so the peer is registered
			// before the Java constructor call completes.
			if (GetType () != typeof (UnifiedNetworkDelegate)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Uses the same two-step creation, here against the bound Java class with the cached
			// constructor ID.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}
		static Delegate cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in AsyncSend's Register attribute. It builds the delegate for the n_
		/// callback once and keeps it in the static field, so every lookup gets the same delegate.
		/// </summary>
		static Delegate GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler ()
		{
			if (cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == null)
				cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_);
			return cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		}

		static IntPtr n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Anetwork.Channel.Unified.UnifiedNetworkDelegate __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Unified.UnifiedNetworkDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed from the Java caller, hence DoNotTransfer; the wrappers
			// do not take over those references.
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference made by
			// ToLocalJniHandle and becomes the Java method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AsyncSend (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		/// <java-name>asyncSend</java-name>
		[Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1)
		{
			// Method ID resolved once against class_ref and reused on later calls.
			if (id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == IntPtr.Zero)
				id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNIEnv.GetMethodID (class_ref, "asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;");
			// Two slots, request then listener, in the order of the Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Anetwork.Channel.Aidl.IParcelableFuture __ret;
			// When GetType() equals ThresholdType, the call uses virtual dispatch. Otherwise it
			// calls the Java implementation nonvirtually, looking up the ID each time, so that
			// base.AsyncSend inside an override does not loop back into the override.
			// TransferLocalRef gives the returned reference to the wrapper.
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
		/// Entered from Java for getConnection. It borrows the request argument and returns the
		/// managed IConnection result to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Unified.UnifiedNetworkDelegate __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Unified.UnifiedNetworkDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConnection (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		/// <java-name>getConnection</java-name>
		[Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			if (id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Anetwork.Channel.Aidl.IConnection __ret;
			// Same dispatch choice as AsyncSend. The Java Connection result is wrapped as
			// IConnection, and its local reference is handed to the wrapper.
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
		/// Java-to-managed entry for syncSend. It maps this and the request to managed peers
		/// without taking over their references, then returns SyncSend's NetworkResponse as a local
		/// reference.
		/// </summary>
		static IntPtr n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Unified.UnifiedNetworkDelegate __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Unified.UnifiedNetworkDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SyncSend (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		/// <java-name>syncSend</java-name>
		[Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			if (id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Anetwork.Channel.Aidl.NetworkResponse __ret;
			// Virtual call when GetType() matches ThresholdType, which holds for
			// UnifiedNetworkDelegateInvoker. Otherwise it makes a nonvirtual call on
			// ThresholdClass with an ID looked up on this call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (JNIEnv.CallObjectMethod (Handle, id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

	/// <summary>
	/// Concrete subclass registered under the same Java class name, used to wrap Java instances of
	/// the abstract class. It adds only the handle constructor and a ThresholdType override.
	/// </summary>
	[global::Android.Runtime.Register ("anetwork/channel/unified/UnifiedNetworkDelegate", DoNotGenerateAcw=true)]
	internal class UnifiedNetworkDelegateInvoker : UnifiedNetworkDelegate {
		public UnifiedNetworkDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker type makes GetType() == ThresholdType true for invoker instances,
		/// so all three calls take the virtual Java path, while ThresholdClass stays the base Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UnifiedNetworkDelegateInvoker); }
		}

	}

}

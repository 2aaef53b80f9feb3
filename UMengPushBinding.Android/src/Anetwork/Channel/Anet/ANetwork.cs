/*
 * Wraps a Java network-proxy class so managed code can build one from an Android Context and use
 * it through the proxy base type. The class reference feeds the threshold members that the base
 * uses to choose call dispatch, and the constructor either adopts a handle that is already bound
 * or creates a new Java object.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Anet
{
	[global::Android.Runtime.Register ("anetwork/channel/anet/ANetwork", DoNotGenerateAcw=true)]
	public partial class ANetwork : global::Anetwork.Channel.Aidl.Adapter.NetworkProxy
	{
		internal    new static IntPtr java_class_handle;
		internal    new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/anet/ANetwork", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ANetwork); }
		}

		protected ANetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ANetwork (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs a Java object of its own runtime type, so the cached
				// ANetwork constructor id cannot serve it.
				if (GetType () != typeof (ANetwork)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

	}
}

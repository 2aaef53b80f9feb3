/*
 * Binds the Java class anetwork/channel/degrade/DegradableNetworkDelegate, a subclass of the bound
 * UnifiedNetworkDelegate, and exposes only construction from a Context. As with DegradableNetwork,
 * the constructor keeps a handle that is already set, creates a managed subclass through its own
 * Java type, or otherwise looks up and caches the <init>(Context) method ID before creating the
 * object.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Anetwork.Channel.Degrade {
	[Register ("anetwork/channel/degrade/DegradableNetworkDelegate", DoNotGenerateAcw=true)]
	public class DegradableNetworkDelegate : Anetwork.Channel.Unified.UnifiedNetworkDelegate {

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("anetwork/channel/degrade/DegradableNetworkDelegate", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DegradableNetworkDelegate); }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected DegradableNetworkDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public DegradableNetworkDelegate (Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue (p0) };
			// A managed subclass must be created from its own Java type, named by GetType(), so
			// that its overrides are reached from Java.
			if (GetType () != typeof (DegradableNetworkDelegate)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Allocation and the constructor call are separate steps, so SetHandle links this
			// wrapper to the new object before the Java constructor runs with the same __args.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

	}
}

/*
 * Binds the Java class anetwork/channel/degrade/DegradableNetwork, a subclass of the bound
 * NetworkProxy, and exposes only construction from a Context. The constructor either wraps a
 * handle that is already set, creates a managed subclass through its own Java type, or calls the
 * cached <init>(Context) ID, always passing the same argument array.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Anetwork.Channel.Degrade {
	[Register ("anetwork/channel/degrade/DegradableNetwork", DoNotGenerateAcw=true)]
	public class DegradableNetwork : Anetwork.Channel.Aidl.Adapter.NetworkProxy {

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("anetwork/channel/degrade/DegradableNetwork", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DegradableNetwork); }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected DegradableNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public DegradableNetwork (Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Built once so both creation paths pass the same Context to StartCreateInstance and
			// FinishCreateInstance; the two calls must receive matching arguments.
			JValue[] __args = new JValue[] { new JValue (p0) };
			if (GetType () != typeof (DegradableNetwork)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// SetHandle binds the allocated object before FinishCreateInstance runs the Java
			// constructor, and TransferLocalRef gives the wrapper ownership of the returned
			// reference.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

	}
}

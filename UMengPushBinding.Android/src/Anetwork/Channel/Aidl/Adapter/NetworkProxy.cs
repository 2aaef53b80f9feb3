/*
 * Binds the Java class anetwork.channel.aidl.adapter.NetworkProxy as a member-less wrapper; only
 * the class lookup, the threshold overrides and the handle constructor are bound.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Aidl.Adapter {

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl.adapter']/class[@name='NetworkProxy']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/adapter/NetworkProxy", DoNotGenerateAcw=true)]
	public class NetworkProxy : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the class reference, filled by the first read of class_ref and reused
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/aidl/adapter/NetworkProxy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkProxy); }
		}

		protected NetworkProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Binds the Java class anet.channel.Config to a managed type that declares no members of its own,
 * so handles to Config objects can be wrapped and passed between managed code and Java.
 */
using System;
using Android.Runtime;

namespace Anet.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel']/class[@name='Config']"
	[global::Android.Runtime.Register ("anet/channel/Config", DoNotGenerateAcw=true)]
	public class Config : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills this field on the first read of class_ref and returns the stored value
		/// after that, so the lookup by name happens only once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/Config", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Config); }
		}

		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

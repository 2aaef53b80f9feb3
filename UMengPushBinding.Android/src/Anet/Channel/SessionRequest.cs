/*
 * Binds the Java class anet.channel.SessionRequest as a member-less wrapper, so its instances can
 * be held and passed on as managed objects.
 */
using System;
using Android.Runtime;

namespace Anet.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel']/class[@name='SessionRequest']"
	[global::Android.Runtime.Register ("anet/channel/SessionRequest", DoNotGenerateAcw=true)]
	public class SessionRequest : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/SessionRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionRequest); }
		}

		/// <summary>
		/// This constructor only wraps an existing handle; no constructor in this class creates a
		/// Java object, so instances come from Java.
		/// </summary>
		protected SessionRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

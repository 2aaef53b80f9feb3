/*
 * Binds the Java class anetwork.channel.entity.RequestConfig as a managed type with no members,
 * holding only a lazily cached class reference and a handle constructor.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.entity']/class[@name='RequestConfig']"
	[global::Android.Runtime.Register ("anetwork/channel/entity/RequestConfig", DoNotGenerateAcw=true)]
	public class RequestConfig : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/entity/RequestConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestConfig); }
		}

		/// <summary>
		/// Wraps a Java RequestConfig that already exists; nothing in this class creates one from
		/// managed code.
		/// </summary>
		protected RequestConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

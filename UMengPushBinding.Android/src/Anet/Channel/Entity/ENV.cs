/*
 * Binds the Java enum anet.channel.entity.ENV as a sealed Java.Lang.Enum subclass with no
 * constants or members; values exist only as wrappers around Java handles.
 */
using System;
using Android.Runtime;

namespace Anet.Channel.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.entity']/class[@name='ENV']"
	[global::Android.Runtime.Register ("anet/channel/entity/ENV", DoNotGenerateAcw=true)]
	public sealed class ENV : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/entity/ENV", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ENV); }
		}

		/// <summary>
		/// Internal rather than protected because the sealed class can have no subclass to call it;
		/// it wraps an existing enum value under the given ownership.
		/// </summary>
		internal ENV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

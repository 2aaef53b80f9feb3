/*
 * Binds the Java class anet.channel.statist.StatObject as a member-less wrapper whose class
 * reference is looked up on first use and then cached.
 */
using System;
using Android.Runtime;

namespace Anet.Channel.Statist {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.statist']/class[@name='StatObject']"
	[global::Android.Runtime.Register ("anet/channel/statist/StatObject", DoNotGenerateAcw=true)]
	public class StatObject : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/statist/StatObject", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this to tell the bound class apart from managed
		/// subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatObject); }
		}

		protected StatObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

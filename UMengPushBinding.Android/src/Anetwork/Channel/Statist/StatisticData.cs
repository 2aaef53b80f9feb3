/*
 * Binds the Java class anetwork.channel.statist.StatisticData as a member-less wrapper, so its
 * instances can cross between Java and managed code as typed objects.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Statist {

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']"
	[global::Android.Runtime.Register ("anetwork/channel/statist/StatisticData", DoNotGenerateAcw=true)]
	public class StatisticData : global::Java.Lang.Object {

		/// <summary>
		/// Set on the first read of class_ref and reused afterwards, so the name lookup happens
		/// once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/statist/StatisticData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatisticData); }
		}

		protected StatisticData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

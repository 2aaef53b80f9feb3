/*
 * Binds the Java class anet.channel.strategy.ConnProtocol as a managed type with no members,
 * wrapping Java instances without exposing any of their methods.
 */
using System;
using Android.Runtime;

namespace Anet.Channel.Strategy {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.strategy']/class[@name='ConnProtocol']"
	[global::Android.Runtime.Register ("anet/channel/strategy/ConnProtocol", DoNotGenerateAcw=true)]
	public class ConnProtocol : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/strategy/ConnProtocol", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnProtocol); }
		}

		/// <summary>
		/// Takes over a local or global reference, or none, as transfer says; the wrapper then owns
		/// what it took.
		/// </summary>
		protected ConnProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

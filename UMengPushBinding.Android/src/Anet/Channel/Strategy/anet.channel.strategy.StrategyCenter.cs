/*
 * Binds the Java StrategyCenter class without exposing any of its methods or fields, so C# code
 * can only hold and pass its instances.
 */
using System;
using Android.Runtime;

namespace Anet.Channel.Strategy {
	[global::Android.Runtime.Register ("anet/channel/strategy/StrategyCenter", DoNotGenerateAcw=true)]
	public class StrategyCenter : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/strategy/StrategyCenter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StrategyCenter); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java handle, so C# code cannot create a new
		/// instance itself.
		/// </summary>
		protected StrategyCenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

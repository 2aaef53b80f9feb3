/*
 * Binds the nested Java class ITagManager$Result under the flattened managed name
 * TagManagerResult; it has no members, only class lookup, threshold overrides and a handle
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Message.Common.Inter {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.message.common.inter']/class[@name='ITagManager.Result']"
	[global::Android.Runtime.Register ("com/umeng/message/common/inter/ITagManager$Result", DoNotGenerateAcw=true)]
	public class TagManagerResult : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/message/common/inter/ITagManager$Result", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TagManagerResult); }
		}

		/// <summary>
		/// Wraps an existing ITagManager$Result instance; transfer decides whether the wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected TagManagerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

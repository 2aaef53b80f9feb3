/*
 * Binds three Java classes of com.umeng.message.entity, UMessage, ULocation and UInAppMessage, as
 * member-less wrappers. Each class keeps its own static class-reference cache, filled on the first
 * read of class_ref. Each reports itself as ThresholdClass and ThresholdType, and has only a
 * protected constructor that wraps an existing Java object under the given ownership. None of them
 * creates Java objects from managed code.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Message.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.message.entity']/class[@name='UMessage']"
	[global::Android.Runtime.Register ("com/umeng/message/entity/UMessage", DoNotGenerateAcw=true)]
	public class UMessage : global::Java.Lang.Object {

		/// <summary>
		/// The cache field belongs to UMessage alone; the other two classes in this file hold
		/// separate fields of the same name.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/message/entity/UMessage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMessage); }
		}

		/// <summary>
		/// Called by the runtime when a UMessage handle needs a managed wrapper, or by a subclass
		/// passing a handle on.
		/// </summary>
		protected UMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.message.entity']/class[@name='ULocation']"
	[global::Android.Runtime.Register ("com/umeng/message/entity/ULocation", DoNotGenerateAcw=true)]
	public class ULocation : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/message/entity/ULocation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returning this class rather than a subclass's class is what lets the base class detect
		/// managed subclasses of ULocation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ULocation); }
		}

		protected ULocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.message.entity']/class[@name='UInAppMessage']"
	[global::Android.Runtime.Register ("com/umeng/message/entity/UInAppMessage", DoNotGenerateAcw=true)]
	public class UInAppMessage : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/message/entity/UInAppMessage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UInAppMessage); }
		}

		/// <summary>
		/// Like the other two constructors here, this one takes no Java arguments; it only adopts
		/// the given handle.
		/// </summary>
		protected UInAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

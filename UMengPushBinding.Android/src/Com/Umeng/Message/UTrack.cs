/*
 * Exposes the Java class com/umeng/message/UTrack to .NET through JNI. ThresholdClass and
 * ThresholdType tell the Java.Lang.Object base which Java class and .NET type each wrapper stands
 * for. ICallBackInvoker wraps a Java object that implements UTrack$ICallBack. It checks the
 * object's type before wrapping it, and holds a global reference to the object's class until
 * Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Message {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.message']/class[@name='UTrack']"
	[global::Android.Runtime.Register ("com/umeng/message/UTrack", DoNotGenerateAcw=true)]
	public class UTrack : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref argument stores the found handle in java_class_handle, so later reads
				// reuse it instead of searching again.
				return JNIEnv.FindClass ("com/umeng/message/UTrack", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UTrack); }
		}

		protected UTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.message']/interface[@name='UTrack.ICallBack']"
		[Register ("com/umeng/message/UTrack$ICallBack", "", "Com.Umeng.Message.UTrack/ICallBackInvoker")]
		public partial interface ICallBack : IJavaObject {
		}

		/// <summary>
		/// Wraps a Java object that implements UTrack.ICallBack, so it can be handed on as ICallBack.
		/// </summary>
		[global::Android.Runtime.Register ("com/umeng/message/UTrack$ICallBack", DoNotGenerateAcw=true)]
		internal partial class ICallBackInvoker : global::Java.Lang.Object, ICallBack {

			/// <summary>
			/// Looked up once for the type and used only by Validate for instance checks.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/message/UTrack$ICallBack");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallBackInvoker); }
			}

			/// <summary>
			/// This instance field hides the outer static class_ref inside the invoker, so
			/// ThresholdClass returns the wrapped object's own runtime class.
			/// </summary>
			IntPtr class_ref;

			public static ICallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallBack> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs as the base-constructor argument, so a handle whose object does
				// not implement the interface throws before any wrapper exists.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.umeng.message.UTrack.ICallBack"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives the current JNI frame, and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}

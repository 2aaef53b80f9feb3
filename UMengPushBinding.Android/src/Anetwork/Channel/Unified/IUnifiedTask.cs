/*
 * Binds the Java interface anetwork.channel.unified.IUnifiedTask as a member-less marker with an
 * invoker for Java objects known only by it. The runtime builds the invoker named in the
 * interface's Register attribute, whose constructor checks the handle's class and keeps a global
 * reference to the object's runtime class for ThresholdClass. Dispose releases that reference
 * once.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Unified {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.unified']/interface[@name='IUnifiedTask']"
	[Register ("anetwork/channel/unified/IUnifiedTask", "", "Anetwork.Channel.Unified.IUnifiedTaskInvoker")]
	public partial interface IUnifiedTask : IJavaObject {
	}

	/// <summary>
	/// Wraps a Java object that implements IUnifiedTask, so it can be handed on as IUnifiedTask.
	/// </summary>
	[global::Android.Runtime.Register ("anetwork/channel/unified/IUnifiedTask", DoNotGenerateAcw=true)]
	internal partial class IUnifiedTaskInvoker : global::Java.Lang.Object, IUnifiedTask {

		/// <summary>
		/// Static interface reference, looked up once at type initialization and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("anetwork/channel/unified/IUnifiedTask");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUnifiedTaskInvoker); }
		}

		/// <summary>
		/// Holds the concrete class of this particular wrapped object; it is zero before
		/// construction finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IUnifiedTask GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUnifiedTask> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// For a handle of class java.lang.Object the message reads "Unable to convert instance
			// of type 'java.lang.Object' to type 'anetwork.channel.unified.IUnifiedTask'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "anetwork.channel.unified.IUnifiedTask"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// The reset before base.Dispose means a later Dispose skips the delete instead of
			// freeing a stale reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnifiedTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would end with the current JNI frame, so it is copied to a
			// global reference and freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

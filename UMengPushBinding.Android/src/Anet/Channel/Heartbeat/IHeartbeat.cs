/*
 * Binds the Java interface anet.channel.heartbeat.IHeartbeat as a member-less marker, plus an
 * invoker for Java objects known only by that interface. The interface's Register attribute names
 * the invoker, so the runtime builds one when a handle has no managed peer. The constructor checks
 * the handle's class first, then keeps a global reference to the object's own runtime class for
 * ThresholdClass. Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Anet.Channel.Heartbeat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anet.channel.heartbeat']/interface[@name='IHeartbeat']"
	[Register ("anet/channel/heartbeat/IHeartbeat", "", "Anet.Channel.Heartbeat.IHeartbeatInvoker")]
	public partial interface IHeartbeat : IJavaObject {
	}

	/// <summary>
	/// Wraps a Java object that implements IHeartbeat, so it can be handed on as IHeartbeat.
	/// </summary>
	[global::Android.Runtime.Register ("anet/channel/heartbeat/IHeartbeat", DoNotGenerateAcw=true)]
	internal partial class IHeartbeatInvoker : global::Java.Lang.Object, IHeartbeat {

		/// <summary>
		/// Set once when the type initializes and never released; Validate tests each incoming
		/// handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("anet/channel/heartbeat/IHeartbeat");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IHeartbeatInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not to the interface; it
		/// is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IHeartbeat GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHeartbeat> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate is the argument to the base constructor, so a handle of the wrong type
			// throws before the wrapper takes ownership of it; a java.lang.String handle yields
			// "Unable to convert instance of type 'java.lang.String' to type
			// 'anet.channel.heartbeat.IHeartbeat'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "anet.channel.heartbeat.IHeartbeat"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset after it turn a second Dispose into a no-op instead of
			// a second delete of the same reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHeartbeatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and then freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

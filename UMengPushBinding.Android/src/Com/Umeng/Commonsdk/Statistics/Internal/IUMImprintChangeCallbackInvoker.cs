/*
 * Wraps a Java object that implements the imprint-change callback interface so managed code can
 * call its onImprintValueChanged method, and carries the marshaling path for Java calls into a
 * managed implementation. The constructor first checks that the handle is an instance of the
 * interface. It then pins a global reference to the object's runtime class, which both
 * ThresholdClass and the method-ID lookup in OnImprintValueChanged use. Dispose releases that
 * reference. In the other direction, Java reaches n_OnImprintValueChanged through the delegate
 * cached by the handler getter, which converts the two strings and forwards them to the managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics.Internal {
	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto the existing Java interface instead of producing a
	/// new Java class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/internal/UMImprintChangeCallback", DoNotGenerateAcw=true)]
	internal class IUMImprintChangeCallbackInvoker : global::Java.Lang.Object, global::Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintChangeCallback {

		static IntPtr java_class = JNIEnv.FindClass ("com/umeng/commonsdk/statistics/internal/UMImprintChangeCallback");
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance, not the interface
		/// class; this instance owns it until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the per-instance class reference rather than java_class, so class-relative
		/// lookups see the object's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUMImprintChangeCallbackInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject to return the interface type; transfer decides whether the
		/// wrapper takes ownership of the handle's reference.
		/// </summary>
		public static new global::Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintChangeCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintChangeCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java class is
		/// rejected before any wrapper state exists; the exception names the instance's actual
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.commonsdk.statistics.internal.UMImprintChangeCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose skips the delete instead of freeing
			// the same global reference twice; base.Dispose then releases the instance handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUMImprintChangeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java invocations are routed through, created on first request.
		/// </summary>
		static Delegate cb_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate once and returns the same object on later calls.
		/// </summary>
		static Delegate GetOnImprintValueChanged_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnImprintValueChanged_Ljava_lang_String_Ljava_lang_String_);
			return cb_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The jstring and this references belong to the Java caller's frame, hence DoNotTransfer;
		/// the managed peer of native__this receives the converted strings in their original order.
		/// </summary>
		static void n_OnImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintChangeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintChangeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnImprintValueChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper instance, since it is resolved against this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnImprintValueChanged (string p0, string p1)
		{
			if (id_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onImprintValueChanged", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each NewString creates a local reference that must be deleted after the call to
			// avoid filling the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots matching the (String, String) signature, p0 first and p1 second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}

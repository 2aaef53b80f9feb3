/*
 * Wraps the Java class RepeatProcessor so managed code can construct it and call its static
 * submitTask through JNI. The class reference and the method IDs are each looked up once and
 * cached in static fields.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Entity {
	[global::Android.Runtime.Register ("anetwork/channel/entity/RepeatProcessor", DoNotGenerateAcw=true)]
	public class RepeatProcessor : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class reference on the
				// first call and reuse it on later ones.
				return JNIEnv.FindClass ("anetwork/channel/entity/RepeatProcessor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RepeatProcessor); }
		}

		protected RepeatProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RepeatProcessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A managed subclass is instantiated through its own type, so Java builds the
			// subclass's Java counterpart instead of a plain RepeatProcessor.
			if (((global::System.Object) this).GetType () != typeof (RepeatProcessor)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((global::System.Object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The new local reference is handed to SetHandle with TransferLocalRef, so this peer
			// takes ownership of it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		static IntPtr id_submitTask_ILjava_lang_Runnable_;
		[global::Android.Runtime.Register ("submitTask", "(ILjava/lang/Runnable;)V", "")]
		public static unsafe void SubmitTask (int p0, global::Java.Lang.IRunnable p1)
		{
			if (id_submitTask_ILjava_lang_Runnable_ == IntPtr.Zero)
				id_submitTask_ILjava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "submitTask", "(ILjava/lang/Runnable;)V");
			// Each argument is wrapped in a JValue: the int as a primitive and the runnable as its
			// Java object reference.
			JNIEnv.CallStaticVoidMethod (class_ref, id_submitTask_ILjava_lang_Runnable_, new JValue (p0), new JValue (p1));
		}

	}
}

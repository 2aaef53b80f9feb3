/*
 * Wraps the Java StrategyTemplate class: a singleton read through the static Instance getter, and
 * two virtual methods that look up or register a ConnProtocol for a string argument. Calls from C#
 * go to Java through cached method IDs, while the n_ callbacks let Java reach a managed subclass
 * that overrides those methods. Comparing GetType() with ThresholdType picks virtual or nonvirtual
 * Java dispatch, which keeps an override that calls base from looping back into itself.
 */
using System;
using Android.Runtime;

namespace Anet.Channel.Strategy {
	[global::Android.Runtime.Register ("anet/channel/strategy/StrategyTemplate", DoNotGenerateAcw=true)]
	public class StrategyTemplate : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_getInstance;
		/// <summary>
		/// The callback delegates are created once and kept in static fields, so the marshalled
		/// delegate stays referenced as long as Java may call it.
		/// </summary>
		static Delegate cb_getConnProtocol_Ljava_lang_String_;
		static IntPtr id_getConnProtocol_Ljava_lang_String_;
		static Delegate cb_registerConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_;
		static IntPtr id_registerConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/strategy/StrategyTemplate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StrategyTemplate); }
		}

		protected StrategyTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StrategyTemplate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction follows the same three cases as DispatchConstants. An existing handle
			// is kept, a managed subclass gets a Java instance of its own type, and otherwise the
			// Java no-argument constructor runs.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (StrategyTemplate)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// This handler is named in GetConnProtocol's Register attribute. The runtime uses it for a
		/// managed override, so Java calls to getConnProtocol reach
		/// n_GetConnProtocol_Ljava_lang_String_.
		/// </summary>
		static Delegate GetGetConnProtocol_Ljava_lang_String_Handler ()
		{
			if (cb_getConnProtocol_Ljava_lang_String_ == null)
				cb_getConnProtocol_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnProtocol_Ljava_lang_String_);
			return cb_getConnProtocol_Ljava_lang_String_;
		}

		static IntPtr n_GetConnProtocol_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Arguments arrive as references owned by the Java caller, so they are read with
			// DoNotTransfer and not freed here.
			global::Anet.Channel.Strategy.StrategyTemplate __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.StrategyTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result becomes a new local reference returned to Java, which then owns it.
			return JNIEnv.ToLocalJniHandle (__this.GetConnProtocol (p0));
		}

		[global::Android.Runtime.Register ("getConnProtocol", "(Ljava/lang/String;)Lanet/channel/strategy/ConnProtocol;", "GetGetConnProtocol_Ljava_lang_String_Handler")]
		public virtual unsafe global::Anet.Channel.Strategy.ConnProtocol GetConnProtocol (string p0)
		{
			if (id_getConnProtocol_Ljava_lang_String_ == IntPtr.Zero)
				id_getConnProtocol_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getConnProtocol", "(Ljava/lang/String;)Lanet/channel/strategy/ConnProtocol;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Anet.Channel.Strategy.ConnProtocol __ret;
				// When this object is exactly StrategyTemplate, a virtual Java call is correct.
				// For a managed subclass the call is nonvirtual on ThresholdClass, so a C#
				// override that calls base.GetConnProtocol runs the Java implementation instead of
				// Java dispatching back into the override and recursing.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.ConnProtocol> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConnProtocol_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.ConnProtocol> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnProtocol", "(Ljava/lang/String;)Lanet/channel/strategy/ConnProtocol;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for registerConnProtocol overrides, returning the cached wrapper around
		/// n_RegisterConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_. It is an
		/// Action because the Java method returns void.
		/// </summary>
		static Delegate GetRegisterConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_Handler ()
		{
			if (cb_registerConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_ == null)
				cb_registerConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_);
			return cb_registerConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_;
		}

		static void n_RegisterConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Anet.Channel.Strategy.StrategyTemplate __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.StrategyTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 is wrapped without taking ownership, because the Java caller still holds that
			// reference.
			global::Anet.Channel.Strategy.ConnProtocol p1 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.ConnProtocol> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterConnProtocol (p0, p1);
		}

		[global::Android.Runtime.Register ("registerConnProtocol", "(Ljava/lang/String;Lanet/channel/strategy/ConnProtocol;)V", "GetRegisterConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_Handler")]
		public virtual unsafe void RegisterConnProtocol (string p0, global::Anet.Channel.Strategy.ConnProtocol p1)
		{
			if (id_registerConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_ == IntPtr.Zero)
				id_registerConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_ = JNIEnv.GetMethodID (class_ref, "registerConnProtocol", "(Ljava/lang/String;Lanet/channel/strategy/ConnProtocol;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Uses the same dispatch choice as GetConnProtocol. p1 is passed as a JValue built
				// from the object itself, so only the string argument needs a local reference and
				// cleanup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerConnProtocol_Ljava_lang_String_Lanet_channel_strategy_ConnProtocol_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerConnProtocol", "(Ljava/lang/String;Lanet/channel/strategy/ConnProtocol;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public static unsafe global::Anet.Channel.Strategy.StrategyTemplate Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lanet/channel/strategy/StrategyTemplate;", "GetGetInstanceHandler")]
			get {
				// Each read calls Java getInstance again and wraps what it returns. No instance is
				// cached on the managed side here.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lanet/channel/strategy/StrategyTemplate;");
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.StrategyTemplate> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}

/*
 * Wraps the Java Defcon class from the same statistics noise package. It exposes read-only IsOpen,
 * ReqInterval and RetryInterval, a readable and writable Level, and a static GetService factory.
 * Each member follows the same JNI pattern: class_ref resolves the class once, a static field
 * caches each method ID, and ThresholdType decides between virtual and nonvirtual calls. Level is
 * the only member that crosses in both directions, so it has two method IDs and two handler
 * delegates, one per accessor.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics.Noise
{
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/noise/Defcon", DoNotGenerateAcw=true)]
	public partial class Defcon : global::Java.Lang.Object
	{

		/// <summary>
		/// Class handle for Defcon only, separate from the handles of the other binding classes
		/// because each class declares its own static field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the class lazily; each method ID below is resolved against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/noise/Defcon", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target of nonvirtual calls when the instance is a managed subclass of Defcon.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// An exact Defcon means virtual JNI calls; anything derived takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Defcon); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Defcon. The conditional Preserve keeps it
		/// as long as the type survives linking.
		/// </summary>
		[global::System.Runtime.CompilerServices.PreserveAttribute (Conditional=true)]
		protected Defcon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_isOpen;
#pragma warning disable 0169
		/// <summary>
		/// The IsOpen getter names this handler, and the runtime uses it to route Java's isOpen to
		/// n_IsOpen for a subclass override.
		/// </summary>
		static Delegate GetIsOpenHandler ()
		{
			if (cb_isOpen == null)
				cb_isOpen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpen);
			return cb_isOpen;
		}

		/// <summary>
		/// Wraps the caller without owning the reference and returns the override's answer.
		/// </summary>
		static bool n_IsOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOpen;
		}
#pragma warning restore 0169

		static IntPtr id_isOpen;
		public virtual unsafe bool IsOpen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='Defcon']/method[@name='isOpen' and count(parameter)=0]"
			[Register ("isOpen", "()Z", "GetIsOpenHandler")]
			get {
				if (id_isOpen == IntPtr.Zero)
					id_isOpen = JNIEnv.GetMethodID (class_ref, "isOpen", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOpen);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpen", "()Z"));
			}
		}

		/// <summary>
		/// getLevel and setLevel are two Java methods, so each has its own delegate and handler,
		/// named on the matching accessor.
		/// </summary>
		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel);
			return cb_getLevel;
		}

		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Level;
		}
#pragma warning restore 0169

		static Delegate cb_setLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLevel_IHandler ()
		{
			if (cb_setLevel_I == null)
				cb_setLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLevel_I);
			return cb_setLevel_I;
		}

		/// <summary>
		/// Assigns through the Level setter, so a managed subclass override of the setter receives
		/// the value Java passed.
		/// </summary>
		static void n_SetLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Level = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLevel;
		/// <summary>
		/// Cached apart from id_getLevel, so reading Level never forces the setter lookup, and
		/// writing it never forces the getter lookup.
		/// </summary>
		static IntPtr id_setLevel_I;
		public virtual unsafe int Level {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='Defcon']/method[@name='getLevel' and count(parameter)=0]"
			[Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				if (id_getLevel == IntPtr.Zero)
					id_getLevel = JNIEnv.GetMethodID (class_ref, "getLevel", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='Defcon']/method[@name='setLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLevel", "(I)V", "GetSetLevel_IHandler")]
			set {
				if (id_setLevel_I == IntPtr.Zero)
					id_setLevel_I = JNIEnv.GetMethodID (class_ref, "setLevel", "(I)V");

				// Packs value as a Java int into a one-element stack array. No local reference is
				// created, so nothing needs freeing afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The setter uses the same dispatch rule as the getter, so a subclass override of
				// setLevel is bypassed when calling the Java base implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel", "(I)V"), __args);
			}
		}

		static Delegate cb_getReqInterval;
#pragma warning disable 0169
		static Delegate GetGetReqIntervalHandler ()
		{
			if (cb_getReqInterval == null)
				cb_getReqInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReqInterval);
			return cb_getReqInterval;
		}

		/// <summary>
		/// ReqInterval and RetryInterval cross JNI as Java long (signature J) and match C# long
		/// without narrowing.
		/// </summary>
		static long n_GetReqInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReqInterval;
		}
#pragma warning restore 0169

		static IntPtr id_getReqInterval;
		public virtual unsafe long ReqInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='Defcon']/method[@name='getReqInterval' and count(parameter)=0]"
			[Register ("getReqInterval", "()J", "GetGetReqIntervalHandler")]
			get {
				if (id_getReqInterval == IntPtr.Zero)
					id_getReqInterval = JNIEnv.GetMethodID (class_ref, "getReqInterval", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getReqInterval);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReqInterval", "()J"));
			}
		}

		static Delegate cb_getRetryInterval;
#pragma warning disable 0169
		static Delegate GetGetRetryIntervalHandler ()
		{
			if (cb_getRetryInterval == null)
				cb_getRetryInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRetryInterval);
			return cb_getRetryInterval;
		}

		static long n_GetRetryInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetryInterval;
		}
#pragma warning restore 0169

		static IntPtr id_getRetryInterval;
		public virtual unsafe long RetryInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='Defcon']/method[@name='getRetryInterval' and count(parameter)=0]"
			[Register ("getRetryInterval", "()J", "GetGetRetryIntervalHandler")]
			get {
				if (id_getRetryInterval == IntPtr.Zero)
					id_getRetryInterval = JNIEnv.GetMethodID (class_ref, "getRetryInterval", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getRetryInterval);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRetryInterval", "()J"));
			}
		}

		/// <summary>
		/// Separate from ABTest's field of the same name: each class keeps its own static cache,
		/// and a method ID belongs to the class it was looked up in.
		/// </summary>
		static IntPtr id_getService_Landroid_content_Context_;
		[Register ("getService", "(Landroid/content/Context;)Lcom/umeng/commonsdk/statistics/noise/Defcon;", "")]
		public static unsafe global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon GetService (global::Android.Content.Context p0)
		{
			if (id_getService_Landroid_content_Context_ == IntPtr.Zero)
				id_getService_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getService", "(Landroid/content/Context;)Lcom/umeng/commonsdk/statistics/noise/Defcon;");
			// The Context goes across as its Java handle inside a one-slot stack array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The wrapper takes over the returned local reference, typed as Defcon.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.Defcon> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getService_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}
}

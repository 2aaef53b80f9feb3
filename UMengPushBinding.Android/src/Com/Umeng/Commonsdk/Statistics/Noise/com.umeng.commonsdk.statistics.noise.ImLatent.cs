/*
 * Wraps the Java ImLatent class. It exposes three read-only properties (DelayTime, ElapsedTime,
 * IsLatentActivite), two instance methods (LatentDeactivite, ShouldStartLatency) and a static
 * GetService factory that takes a Context and a StatTracer. Each instance member caches its method
 * ID, calls Java virtually for an exact ImLatent and nonvirtually for a managed subclass, and
 * registers a handler so a subclass override can answer calls from Java. LatentDeactivite and
 * ShouldStartLatency are plain methods rather than properties, but they follow the same dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics.Noise
{
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/noise/ImLatent", DoNotGenerateAcw=true)]
	public partial class ImLatent : global::Java.Lang.Object
	{

		/// <summary>
		/// Class handle for ImLatent, filled on first access to class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once; all method IDs and the static factory below depend on it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/noise/ImLatent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Receives nonvirtual calls when the instance is a managed subclass of ImLatent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member to pick virtual or nonvirtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImLatent); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java ImLatent it already holds. Conditional Preserve
		/// keeps it whenever the type is kept.
		/// </summary>
		[global::System.Runtime.CompilerServices.PreserveAttribute (Conditional=true)]
		protected ImLatent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getDelayTime;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getDelayTime delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetDelayTimeHandler ()
		{
			if (cb_getDelayTime == null)
				cb_getDelayTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDelayTime);
			return cb_getDelayTime;
		}

		/// <summary>
		/// Java side of a DelayTime override: wraps without ownership and returns the managed long.
		/// </summary>
		static long n_GetDelayTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DelayTime;
		}
#pragma warning restore 0169

		static IntPtr id_getDelayTime;
		public virtual unsafe long DelayTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ImLatent']/method[@name='getDelayTime' and count(parameter)=0]"
			[Register ("getDelayTime", "()J", "GetGetDelayTimeHandler")]
			get {
				// Resolves the ID once; a signature of ()J means a no-argument method returning a
				// Java long.
				if (id_getDelayTime == IntPtr.Zero)
					id_getDelayTime = JNIEnv.GetMethodID (class_ref, "getDelayTime", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getDelayTime);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDelayTime", "()J"));
			}
		}

		static Delegate cb_getElapsedTime;
#pragma warning disable 0169
		static Delegate GetGetElapsedTimeHandler ()
		{
			if (cb_getElapsedTime == null)
				cb_getElapsedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetElapsedTime);
			return cb_getElapsedTime;
		}

		/// <summary>
		/// Same path as n_GetDelayTime, but for ElapsedTime and its own cached delegate.
		/// </summary>
		static long n_GetElapsedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ElapsedTime;
		}
#pragma warning restore 0169

		static IntPtr id_getElapsedTime;
		public virtual unsafe long ElapsedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ImLatent']/method[@name='getElapsedTime' and count(parameter)=0]"
			[Register ("getElapsedTime", "()J", "GetGetElapsedTimeHandler")]
			get {
				// Cached separately from id_getDelayTime even though both share the ()J signature,
				// because the method names differ.
				if (id_getElapsedTime == IntPtr.Zero)
					id_getElapsedTime = JNIEnv.GetMethodID (class_ref, "getElapsedTime", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getElapsedTime);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElapsedTime", "()J"));
			}
		}

		static Delegate cb_isLatentActivite;
#pragma warning disable 0169
		static Delegate GetIsLatentActiviteHandler ()
		{
			if (cb_isLatentActivite == null)
				cb_isLatentActivite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLatentActivite);
			return cb_isLatentActivite;
		}

		/// <summary>
		/// Returns the override's IsLatentActivite value to Java as a JNI boolean.
		/// </summary>
		static bool n_IsLatentActivite (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLatentActivite;
		}
#pragma warning restore 0169

		static IntPtr id_isLatentActivite;
		public virtual unsafe bool IsLatentActivite {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ImLatent']/method[@name='isLatentActivite' and count(parameter)=0]"
			[Register ("isLatentActivite", "()Z", "GetIsLatentActiviteHandler")]
			get {
				// The lookup uses the Java method name exactly as declared, isLatentActivite, so
				// the spelling must stay unchanged here.
				if (id_isLatentActivite == IntPtr.Zero)
					id_isLatentActivite = JNIEnv.GetMethodID (class_ref, "isLatentActivite", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isLatentActivite);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLatentActivite", "()Z"));
			}
		}

		/// <summary>
		/// Named after the full two-argument signature. This is a different Java overload from the
		/// one-argument getService methods in the other classes.
		/// </summary>
		static IntPtr id_getService_Landroid_content_Context_Lcom_umeng_commonsdk_statistics_internal_StatTracer_;
		[Register ("getService", "(Landroid/content/Context;Lcom/umeng/commonsdk/statistics/internal/StatTracer;)Lcom/umeng/commonsdk/statistics/noise/ImLatent;", "")]
		public static unsafe global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent GetService (global::Android.Content.Context p0, global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer p1)
		{
			if (id_getService_Landroid_content_Context_Lcom_umeng_commonsdk_statistics_internal_StatTracer_ == IntPtr.Zero)
				id_getService_Landroid_content_Context_Lcom_umeng_commonsdk_statistics_internal_StatTracer_ = JNIEnv.GetStaticMethodID (class_ref, "getService", "(Landroid/content/Context;Lcom/umeng/commonsdk/statistics/internal/StatTracer;)Lcom/umeng/commonsdk/statistics/noise/ImLatent;");
			// Fills a two-slot stack array in Java parameter order, Context first and StatTracer
			// second. Swapping them would no longer match the signature given to
			// GetStaticMethodID.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// GetObject takes ownership of the returned local reference and wraps it as an
			// ImLatent.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getService_Landroid_content_Context_Lcom_umeng_commonsdk_statistics_internal_StatTracer_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_latentDeactivite;
#pragma warning disable 0169
		/// <summary>
		/// Uses an Action over only the environment and instance pointers, because latentDeactivite
		/// takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetLatentDeactiviteHandler ()
		{
			if (cb_latentDeactivite == null)
				cb_latentDeactivite = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LatentDeactivite);
			return cb_latentDeactivite;
		}

		/// <summary>
		/// Calls LatentDeactivite so a subclass override runs when Java invokes latentDeactivite on
		/// this object.
		/// </summary>
		static void n_LatentDeactivite (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LatentDeactivite ();
		}
#pragma warning restore 0169

		static IntPtr id_latentDeactivite;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ImLatent']/method[@name='latentDeactivite' and count(parameter)=0]"
		[Register ("latentDeactivite", "()V", "GetLatentDeactiviteHandler")]
		public virtual unsafe void LatentDeactivite ()
		{
			// Caches the void method ID on first call, like the property getters.
			if (id_latentDeactivite == IntPtr.Zero)
				id_latentDeactivite = JNIEnv.GetMethodID (class_ref, "latentDeactivite", "()V");
			// Has no return value, so both branches only make the call; the nonvirtual branch
			// looks up its ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_latentDeactivite);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "latentDeactivite", "()V"));
		}

		static Delegate cb_shouldStartLatency;
#pragma warning disable 0169
		static Delegate GetShouldStartLatencyHandler ()
		{
			if (cb_shouldStartLatency == null)
				cb_shouldStartLatency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldStartLatency);
			return cb_shouldStartLatency;
		}

		/// <summary>
		/// Returns the override's ShouldStartLatency result as the JNI boolean.
		/// </summary>
		static bool n_ShouldStartLatency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ImLatent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldStartLatency ();
		}
#pragma warning restore 0169

		static IntPtr id_shouldStartLatency;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ImLatent']/method[@name='shouldStartLatency' and count(parameter)=0]"
		[Register ("shouldStartLatency", "()Z", "GetShouldStartLatencyHandler")]
		public virtual unsafe bool ShouldStartLatency ()
		{
			// Resolves shouldStartLatency once and then returns whichever branch's boolean the
			// Java call produces.
			if (id_shouldStartLatency == IntPtr.Zero)
				id_shouldStartLatency = JNIEnv.GetMethodID (class_ref, "shouldStartLatency", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_shouldStartLatency);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldStartLatency", "()Z"));
		}

	}
}

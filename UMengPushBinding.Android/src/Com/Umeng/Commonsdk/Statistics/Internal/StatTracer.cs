/*
 * Proxies a Java class that keeps request statistics. Three Java instance fields, holding the
 * failed and successful request counts and the last successful request time, are exposed as
 * read/write properties through cached field IDs. The request lifecycle methods, the getters and
 * the state-saving method go through cached method IDs. Each virtual member makes a virtual Java
 * call when the object is exactly StatTracer, and a non-virtual call on ThresholdClass when it is
 * a managed subclass. Java reaches managed overrides through the Get*Handler connectors named in
 * the Register attributes; each builds a delegate for its n_* method, which finds the managed peer
 * and calls the virtual member. Managed callers get instances from GetInstance.
 */
using System;
using Android.Runtime;

using Android.Content;

namespace Com.Umeng.Commonsdk.Statistics.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']"
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/internal/StatTracer", DoNotGenerateAcw=true)]
	public class StatTracer : global::Java.Lang.Object {

		/// <summary>
		/// Field ID shared by the getter and setter of MFailedRequest; whichever runs first
		/// resolves it.
		/// </summary>
		static IntPtr mFailedRequest_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/field[@name='mFailedRequest']"
		[Register ("mFailedRequest")]
		public int MFailedRequest {
			// Reads the Java int field ("I") directly, with no Java getter involved.
			get {
				if (mFailedRequest_jfieldId == IntPtr.Zero)
					mFailedRequest_jfieldId = JNIEnv.GetFieldID (class_ref, "mFailedRequest", "I");
				return JNIEnv.GetIntField (this.Handle, mFailedRequest_jfieldId);
			}
			set {
				if (mFailedRequest_jfieldId == IntPtr.Zero)
					mFailedRequest_jfieldId = JNIEnv.GetFieldID (class_ref, "mFailedRequest", "I");
				// Writes the field straight into the Java object; no Java code runs, so nothing
				// else is updated alongside it.
				JNIEnv.SetField (this.Handle, mFailedRequest_jfieldId, value);
			}
		}
		/// <summary>
		/// Field ID for the long ("J") field behind MLastSuccessfulRequestTime, resolved on first
		/// access.
		/// </summary>
		static IntPtr mLastSuccessfulRequestTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/field[@name='mLastSuccessfulRequestTime']"
		[Register ("mLastSuccessfulRequestTime")]
		public long MLastSuccessfulRequestTime {
			get {
				if (mLastSuccessfulRequestTime_jfieldId == IntPtr.Zero)
					mLastSuccessfulRequestTime_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastSuccessfulRequestTime", "J");
				// The Java long maps directly to a C# long, so no range is lost.
				return JNIEnv.GetLongField (this.Handle, mLastSuccessfulRequestTime_jfieldId);
			}
			set {
				if (mLastSuccessfulRequestTime_jfieldId == IntPtr.Zero)
					mLastSuccessfulRequestTime_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastSuccessfulRequestTime", "J");
				JNIEnv.SetField (this.Handle, mLastSuccessfulRequestTime_jfieldId, value);
			}
		}
		/// <summary>
		/// Field ID for the int field behind MSuccessfulRequest, resolved lazily like the other
		/// two.
		/// </summary>
		static IntPtr mSuccessfulRequest_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/field[@name='mSuccessfulRequest']"
		[Register ("mSuccessfulRequest")]
		public int MSuccessfulRequest {
			get {
				if (mSuccessfulRequest_jfieldId == IntPtr.Zero)
					mSuccessfulRequest_jfieldId = JNIEnv.GetFieldID (class_ref, "mSuccessfulRequest", "I");
				return JNIEnv.GetIntField (this.Handle, mSuccessfulRequest_jfieldId);
			}
			set {
				if (mSuccessfulRequest_jfieldId == IntPtr.Zero)
					mSuccessfulRequest_jfieldId = JNIEnv.GetFieldID (class_ref, "mSuccessfulRequest", "I");
				// Same direct field write as MFailedRequest, bypassing any Java-side logic.
				JNIEnv.SetField (this.Handle, mSuccessfulRequest_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the resolved Java class once class_ref has been read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/internal/StatTracer", ref java_class_handle);
			}
		}

		/// <summary>
		/// StatTracer's own Java class; non-virtual calls below target this class so that its
		/// implementation runs rather than a subclass's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatTracer); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance, for example the one returned by
		/// GetInstance.
		/// </summary>
		protected StatTracer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate through which Java reaches n_GetFirstActivateTime; null until the
		/// connector first runs.
		/// </summary>
		static Delegate cb_getFirstActivateTime;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute; creates the delegate on first use
		/// and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetFirstActivateTimeHandler ()
		{
			if (cb_getFirstActivateTime == null)
				cb_getFirstActivateTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFirstActivateTime);
			return cb_getFirstActivateTime;
		}

		/// <summary>
		/// Finds the managed peer for the Java this, without taking ownership of the caller's
		/// reference, and reads the virtual property so that a managed override supplies the value.
		/// </summary>
		static long n_GetFirstActivateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirstActivateTime;
		}
#pragma warning restore 0169

		static IntPtr id_getFirstActivateTime;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='getFirstActivateTime' and count(parameter)=0]"
		public virtual unsafe long FirstActivateTime {
			[Register ("getFirstActivateTime", "()J", "GetGetFirstActivateTimeHandler")]
			get {
				// Resolved against StatTracer's class and reused for every instance of exact type
				// StatTracer.
				if (id_getFirstActivateTime == IntPtr.Zero)
					id_getFirstActivateTime = JNIEnv.GetMethodID (class_ref, "getFirstActivateTime", "()J");
				// Example: a managed subclass overriding FirstActivateTime that calls base sees
				// GetType() differ from StatTracer, so Java's own getFirstActivateTime runs
				// non-virtually. A virtual call would dispatch to the subclass's Java peer, which
				// routes back into the managed override and recurses. This branch looks up the
				// method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getFirstActivateTime);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstActivateTime", "()J"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isFirstRequest that land in managed code.
		/// </summary>
		static Delegate cb_isFirstRequest;
#pragma warning disable 0169
		static Delegate GetIsFirstRequestHandler ()
		{
			if (cb_isFirstRequest == null)
				cb_isFirstRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFirstRequest);
			return cb_isFirstRequest;
		}

		/// <summary>
		/// Returns the managed IsFirstRequest of the peer; the bool becomes the Java boolean
		/// result.
		/// </summary>
		static bool n_IsFirstRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFirstRequest;
		}
#pragma warning restore 0169

		static IntPtr id_isFirstRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='isFirstRequest' and count(parameter)=0]"
		public virtual unsafe bool IsFirstRequest {
			[Register ("isFirstRequest", "()Z", "GetIsFirstRequestHandler")]
			get {
				// "()Z" is the JNI signature for a method with no arguments that returns boolean.
				if (id_isFirstRequest == IntPtr.Zero)
					id_isFirstRequest = JNIEnv.GetMethodID (class_ref, "isFirstRequest", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFirstRequest);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFirstRequest", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLastReqTime that land in managed code.
		/// </summary>
		static Delegate cb_getLastReqTime;
#pragma warning disable 0169
		static Delegate GetGetLastReqTimeHandler ()
		{
			if (cb_getLastReqTime == null)
				cb_getLastReqTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastReqTime);
			return cb_getLastReqTime;
		}

		/// <summary>
		/// Forwards to the virtual LastReqTime so that a managed override can answer Java.
		/// </summary>
		static long n_GetLastReqTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastReqTime;
		}
#pragma warning restore 0169

		static IntPtr id_getLastReqTime;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='getLastReqTime' and count(parameter)=0]"
		public virtual unsafe long LastReqTime {
			[Register ("getLastReqTime", "()J", "GetGetLastReqTimeHandler")]
			get {
				// "()J" selects the overload that takes no arguments and returns long.
				if (id_getLastReqTime == IntPtr.Zero)
					id_getLastReqTime = JNIEnv.GetMethodID (class_ref, "getLastReqTime", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getLastReqTime);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastReqTime", "()J"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLastRequestLatency.
		/// </summary>
		static Delegate cb_getLastRequestLatency;
#pragma warning disable 0169
		static Delegate GetGetLastRequestLatencyHandler ()
		{
			if (cb_getLastRequestLatency == null)
				cb_getLastRequestLatency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastRequestLatency);
			return cb_getLastRequestLatency;
		}

		/// <summary>
		/// Reads the managed LastRequestLatency of the peer and returns it as a Java int.
		/// </summary>
		static int n_GetLastRequestLatency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastRequestLatency;
		}
#pragma warning restore 0169

		static IntPtr id_getLastRequestLatency;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='getLastRequestLatency' and count(parameter)=0]"
		public virtual unsafe int LastRequestLatency {
			[Register ("getLastRequestLatency", "()I", "GetGetLastRequestLatencyHandler")]
			get {
				if (id_getLastRequestLatency == IntPtr.Zero)
					id_getLastRequestLatency = JNIEnv.GetMethodID (class_ref, "getLastRequestLatency", "()I");
				// Same exact-type test as the other members; only StatTracer itself dispatches
				// virtually in Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLastRequestLatency);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastRequestLatency", "()I"));
			}
		}

		/// <summary>
		/// Static method ID for getInstance; unlike the instance members there is no override path,
		/// so one cached ID serves every call.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/umeng/commonsdk/statistics/internal/StatTracer;", "")]
		public static unsafe global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer GetInstance (global::Android.Content.Context p0)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/umeng/commonsdk/statistics/internal/StatTracer;");
			// The Context is packed as its Java handle in a one-slot argument array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef makes the returned wrapper own the local reference from the static
			// call.
			return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls to logFailedRequest.
		/// </summary>
		static Delegate cb_logFailedRequest;
#pragma warning disable 0169
		static Delegate GetLogFailedRequestHandler ()
		{
			if (cb_logFailedRequest == null)
				cb_logFailedRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogFailedRequest);
			return cb_logFailedRequest;
		}

		/// <summary>
		/// Takes no arguments besides the Java this; it simply invokes the managed LogFailedRequest
		/// of the peer.
		/// </summary>
		static void n_LogFailedRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogFailedRequest ();
		}
#pragma warning restore 0169

		static IntPtr id_logFailedRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='logFailedRequest' and count(parameter)=0]"
		[Register ("logFailedRequest", "()V", "GetLogFailedRequestHandler")]
		public virtual unsafe void LogFailedRequest ()
		{
			// Method ID for the no-argument, void logFailedRequest, resolved on first call.
			if (id_logFailedRequest == IntPtr.Zero)
				id_logFailedRequest = JNIEnv.GetMethodID (class_ref, "logFailedRequest", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logFailedRequest);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logFailedRequest", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls to logRequestEnd.
		/// </summary>
		static Delegate cb_logRequestEnd;
#pragma warning disable 0169
		static Delegate GetLogRequestEndHandler ()
		{
			if (cb_logRequestEnd == null)
				cb_logRequestEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogRequestEnd);
			return cb_logRequestEnd;
		}

		/// <summary>
		/// Routes a Java call of logRequestEnd to the managed peer's virtual method.
		/// </summary>
		static void n_LogRequestEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogRequestEnd ();
		}
#pragma warning restore 0169

		static IntPtr id_logRequestEnd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='logRequestEnd' and count(parameter)=0]"
		[Register ("logRequestEnd", "()V", "GetLogRequestEndHandler")]
		public virtual unsafe void LogRequestEnd ()
		{
			// Resolved against class_ref, never against a subclass, so the ID always names
			// StatTracer's method.
			if (id_logRequestEnd == IntPtr.Zero)
				id_logRequestEnd = JNIEnv.GetMethodID (class_ref, "logRequestEnd", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logRequestEnd);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logRequestEnd", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls to logRequestStart.
		/// </summary>
		static Delegate cb_logRequestStart;
#pragma warning disable 0169
		static Delegate GetLogRequestStartHandler ()
		{
			if (cb_logRequestStart == null)
				cb_logRequestStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogRequestStart);
			return cb_logRequestStart;
		}

		/// <summary>
		/// Calls the managed LogRequestStart on the peer found for native__this.
		/// </summary>
		static void n_LogRequestStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogRequestStart ();
		}
#pragma warning restore 0169

		static IntPtr id_logRequestStart;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='logRequestStart' and count(parameter)=0]"
		[Register ("logRequestStart", "()V", "GetLogRequestStartHandler")]
		public virtual unsafe void LogRequestStart ()
		{
			// Lazily resolves the logRequestStart method ID shared by all exact-type instances.
			if (id_logRequestStart == IntPtr.Zero)
				id_logRequestStart = JNIEnv.GetMethodID (class_ref, "logRequestStart", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logRequestStart);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logRequestStart", "()V"));
		}

		/// <summary>
		/// Cached delegate for logSuccessfulRequest; the "_Z" suffix reflects its single boolean
		/// parameter.
		/// </summary>
		static Delegate cb_logSuccessfulRequest_Z;
#pragma warning disable 0169
		static Delegate GetLogSuccessfulRequest_ZHandler ()
		{
			if (cb_logSuccessfulRequest_Z == null)
				cb_logSuccessfulRequest_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_LogSuccessfulRequest_Z);
			return cb_logSuccessfulRequest_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to bool and is passed on unchanged.
		/// </summary>
		static void n_LogSuccessfulRequest_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogSuccessfulRequest (p0);
		}
#pragma warning restore 0169

		static IntPtr id_logSuccessfulRequest_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='logSuccessfulRequest' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("logSuccessfulRequest", "(Z)V", "GetLogSuccessfulRequest_ZHandler")]
		public virtual unsafe void LogSuccessfulRequest (bool p0)
		{
			// "(Z)V" matches the overload that takes one boolean and returns void.
			if (id_logSuccessfulRequest_Z == IntPtr.Zero)
				id_logSuccessfulRequest_Z = JNIEnv.GetMethodID (class_ref, "logSuccessfulRequest", "(Z)V");
			// One argument array serves both branches, so the flag reaches Java the same way on
			// either path.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logSuccessfulRequest_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logSuccessfulRequest", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onRequestEnd.
		/// </summary>
		static Delegate cb_onRequestEnd;
#pragma warning disable 0169
		static Delegate GetOnRequestEndHandler ()
		{
			if (cb_onRequestEnd == null)
				cb_onRequestEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestEnd);
			return cb_onRequestEnd;
		}

		/// <summary>
		/// Invokes the managed OnRequestEnd on the peer of the Java caller.
		/// </summary>
		static void n_OnRequestEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestEnd ();
		}
#pragma warning restore 0169

		static IntPtr id_onRequestEnd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='onRequestEnd' and count(parameter)=0]"
		[Register ("onRequestEnd", "()V", "GetOnRequestEndHandler")]
		public virtual unsafe void OnRequestEnd ()
		{
			// Method ID for onRequestEnd, cached after its first lookup.
			if (id_onRequestEnd == IntPtr.Zero)
				id_onRequestEnd = JNIEnv.GetMethodID (class_ref, "onRequestEnd", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestEnd);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestEnd", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls to onRequestFailed.
		/// </summary>
		static Delegate cb_onRequestFailed;
#pragma warning disable 0169
		static Delegate GetOnRequestFailedHandler ()
		{
			if (cb_onRequestFailed == null)
				cb_onRequestFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestFailed);
			return cb_onRequestFailed;
		}

		/// <summary>
		/// Looks up the peer without transferring ownership and runs its OnRequestFailed.
		/// </summary>
		static void n_OnRequestFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestFailed ();
		}
#pragma warning restore 0169

		static IntPtr id_onRequestFailed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='onRequestFailed' and count(parameter)=0]"
		[Register ("onRequestFailed", "()V", "GetOnRequestFailedHandler")]
		public virtual unsafe void OnRequestFailed ()
		{
			// Resolved once against StatTracer's class for the virtual path below.
			if (id_onRequestFailed == IntPtr.Zero)
				id_onRequestFailed = JNIEnv.GetMethodID (class_ref, "onRequestFailed", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestFailed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestFailed", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls to onRequestStart.
		/// </summary>
		static Delegate cb_onRequestStart;
#pragma warning disable 0169
		static Delegate GetOnRequestStartHandler ()
		{
			if (cb_onRequestStart == null)
				cb_onRequestStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequestStart);
			return cb_onRequestStart;
		}

		/// <summary>
		/// Forwards a Java onRequestStart call to the virtual managed method.
		/// </summary>
		static void n_OnRequestStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestStart ();
		}
#pragma warning restore 0169

		static IntPtr id_onRequestStart;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='onRequestStart' and count(parameter)=0]"
		[Register ("onRequestStart", "()V", "GetOnRequestStartHandler")]
		public virtual unsafe void OnRequestStart ()
		{
			// Caches the onRequestStart method ID on first use.
			if (id_onRequestStart == IntPtr.Zero)
				id_onRequestStart = JNIEnv.GetMethodID (class_ref, "onRequestStart", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestStart);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestStart", "()V"));
		}

		/// <summary>
		/// Cached delegate for onRequestSucceed, which takes one boolean.
		/// </summary>
		static Delegate cb_onRequestSucceed_Z;
#pragma warning disable 0169
		static Delegate GetOnRequestSucceed_ZHandler ()
		{
			if (cb_onRequestSucceed_Z == null)
				cb_onRequestSucceed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnRequestSucceed_Z);
			return cb_onRequestSucceed_Z;
		}

		/// <summary>
		/// Passes the converted boolean flag to the managed OnRequestSucceed of the peer.
		/// </summary>
		static void n_OnRequestSucceed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestSucceed (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onRequestSucceed_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='onRequestSucceed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onRequestSucceed", "(Z)V", "GetOnRequestSucceed_ZHandler")]
		public virtual unsafe void OnRequestSucceed (bool p0)
		{
			if (id_onRequestSucceed_Z == IntPtr.Zero)
				id_onRequestSucceed_Z = JNIEnv.GetMethodID (class_ref, "onRequestSucceed", "(Z)V");
			// A single jboolean slot, matching the "(Z)V" signature looked up above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onRequestSucceed_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRequestSucceed", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to saveSate.
		/// </summary>
		static Delegate cb_saveSate;
#pragma warning disable 0169
		static Delegate GetSaveSateHandler ()
		{
			if (cb_saveSate == null)
				cb_saveSate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveSate);
			return cb_saveSate;
		}

		/// <summary>
		/// Routes saveSate from Java to the managed SaveSate of the peer.
		/// </summary>
		static void n_SaveSate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.StatTracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveSate ();
		}
#pragma warning restore 0169

		static IntPtr id_saveSate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='StatTracer']/method[@name='saveSate' and count(parameter)=0]"
		[Register ("saveSate", "()V", "GetSaveSateHandler")]
		public virtual unsafe void SaveSate ()
		{
			// Method name and signature must match the Java class exactly; the lookup uses
			// "saveSate" as written.
			if (id_saveSate == IntPtr.Zero)
				id_saveSate = JNIEnv.GetMethodID (class_ref, "saveSate", "()V");
			// Exact-type instances dispatch virtually; subclasses call StatTracer's saveSate
			// non-virtually to avoid looping back into an override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_saveSate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveSate", "()V"));
		}

	}
}

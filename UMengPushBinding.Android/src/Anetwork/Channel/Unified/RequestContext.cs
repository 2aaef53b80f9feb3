/*
 * Exposes a Java RequestContext object to managed code by reading and writing six of its Java
 * fields through JNI, and by calling its two no-argument void methods. Every accessor resolves its
 * JNI field ID once, caches it in a static, and then reads or writes against this object's Handle.
 * Object values cross as local references that are released right after use. The two cancel
 * methods can also be entered from Java through the n_ callbacks, which map the Java object back
 * to its managed peer and call the managed virtual.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Anetwork.Channel.Unified
{
	/// <summary>
	/// <para>anetwork.channel.unified.RequestContext</para>
	/// </summary>
	/// <java-name>anetwork/channel/unified/RequestContext</java-name>
	[global::Android.Runtime.Register ("anetwork/channel/unified/RequestContext", DoNotGenerateAcw=true)]
	public class RequestContext : global::Java.Lang.Object {

		/// <summary>
		/// Each field ID starts as IntPtr.Zero and is filled on the first get or set of its
		/// property. It is resolved against class_ref and reused for every instance, because a JNI
		/// field ID belongs to the class, not the object.
		/// </summary>
		static IntPtr config_jfieldId;

		static IntPtr isDone_jfieldId;

		static IntPtr runningTask_jfieldId;

		static IntPtr seqNum_jfieldId;

		static IntPtr statisticData_jfieldId;

		static IntPtr timeoutTask_jfieldId;

		/// <summary>
		/// Java class reference, filled by JNIEnv.FindClass inside class_ref on first use and
		/// reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <java-name>config</java-name>
		[Register ("config")]
		public global::Anetwork.Channel.Entity.RequestConfig Config {
			get {
				if (config_jfieldId == IntPtr.Zero)
					config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "Lanetwork/channel/entity/RequestConfig;");
				// GetObjectField returns a new local reference. TransferLocalRef hands that
				// reference to GetObject, so this path needs no DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Entity.RequestConfig> (JNIEnv.GetObjectField (Handle, config_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (config_jfieldId == IntPtr.Zero)
					config_jfieldId = JNIEnv.GetFieldID (class_ref, "config", "Lanetwork/channel/entity/RequestConfig;");
				// The setter makes its own local reference for the value. The finally block
				// deletes it even if SetField throws, so repeated sets do not pile up local
				// references.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, config_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <java-name>isDone</java-name>
		[Register ("isDone")]
		public global::Java.Util.Concurrent.Atomic.AtomicBoolean IsDone {
			get {
				if (isDone_jfieldId == IntPtr.Zero)
					isDone_jfieldId = JNIEnv.GetFieldID (class_ref, "isDone", "Ljava/util/concurrent/atomic/AtomicBoolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (JNIEnv.GetObjectField (Handle, isDone_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (isDone_jfieldId == IntPtr.Zero)
					isDone_jfieldId = JNIEnv.GetFieldID (class_ref, "isDone", "Ljava/util/concurrent/atomic/AtomicBoolean;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, isDone_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <java-name>runningTask</java-name>
		[Register ("runningTask")]
		public global::Anetwork.Channel.Unified.IUnifiedTask RunningTask {
			get {
				if (runningTask_jfieldId == IntPtr.Zero)
					runningTask_jfieldId = JNIEnv.GetFieldID (class_ref, "runningTask", "Lanetwork/channel/unified/IUnifiedTask;");
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Unified.IUnifiedTask> (JNIEnv.GetObjectField (Handle, runningTask_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (runningTask_jfieldId == IntPtr.Zero)
					runningTask_jfieldId = JNIEnv.GetFieldID (class_ref, "runningTask", "Lanetwork/channel/unified/IUnifiedTask;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, runningTask_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <java-name>seqNum</java-name>
		[Register ("seqNum")]
		public string SeqNum {
			get {
				if (seqNum_jfieldId == IntPtr.Zero)
					seqNum_jfieldId = JNIEnv.GetFieldID (class_ref, "seqNum", "Ljava/lang/String;");
				// A string field comes back as a managed string from JNIEnv.GetString instead of a
				// Java.Lang.Object wrapper, with the local reference released under the same
				// TransferLocalRef rule.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, seqNum_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (seqNum_jfieldId == IntPtr.Zero)
					seqNum_jfieldId = JNIEnv.GetFieldID (class_ref, "seqNum", "Ljava/lang/String;");
				// Unlike the other setters, this one builds a Java string with JNIEnv.NewString;
				// the finally block still deletes that local reference after SetField.
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, seqNum_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <java-name>statisticData</java-name>
		[Register ("statisticData")]
		public global::Anetwork.Channel.Statist.StatisticData StatisticData {
			get {
				if (statisticData_jfieldId == IntPtr.Zero)
					statisticData_jfieldId = JNIEnv.GetFieldID (class_ref, "statisticData", "Lanetwork/channel/statist/StatisticData;");
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Statist.StatisticData> (JNIEnv.GetObjectField (Handle, statisticData_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (statisticData_jfieldId == IntPtr.Zero)
					statisticData_jfieldId = JNIEnv.GetFieldID (class_ref, "statisticData", "Lanetwork/channel/statist/StatisticData;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, statisticData_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <java-name>timeoutTask</java-name>
		[Register ("timeoutTask")]
		public global::Java.Util.Concurrent.IFuture TimeoutTask {
			get {
				if (timeoutTask_jfieldId == IntPtr.Zero)
					timeoutTask_jfieldId = JNIEnv.GetFieldID (class_ref, "timeoutTask", "Ljava/util/concurrent/Future;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.GetObjectField (Handle, timeoutTask_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (timeoutTask_jfieldId == IntPtr.Zero)
					timeoutTask_jfieldId = JNIEnv.GetFieldID (class_ref, "timeoutTask", "Ljava/util/concurrent/Future;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, timeoutTask_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Every field and method ID lookup in this class goes through here. FindClass stores the
		/// class in java_class_handle, so later accesses reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/unified/RequestContext", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide, in both cancel methods, whether a call uses
		/// Java virtual dispatch or goes straight to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RequestContext); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected RequestContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_cancelRunningTask;
#pragma warning disable 0169
		/// <summary>
		/// Named in CancelRunningTask's Register attribute. It builds the JNI-callable delegate for
		/// n_CancelRunningTask on the first request and caches it, so later requests get the same
		/// delegate.
		/// </summary>
		static Delegate GetCancelRunningTaskHandler ()
		{
			if (cb_cancelRunningTask == null)
				cb_cancelRunningTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRunningTask);
			return cb_cancelRunningTask;
		}

		static void n_CancelRunningTask (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame. The
			// lookup yields the managed peer, so a managed override of CancelRunningTask is the
			// one that runs.
			global::Anetwork.Channel.Unified.RequestContext __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Unified.RequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRunningTask ();
		}
#pragma warning restore 0169

		static IntPtr id_cancelRunningTask;
		/// <java-name>cancelRunningTask</java-name>
		[Register ("cancelRunningTask", "()V", "GetCancelRunningTaskHandler")]
		public virtual unsafe void CancelRunningTask ()
		{
			if (id_cancelRunningTask == IntPtr.Zero)
				id_cancelRunningTask = JNIEnv.GetMethodID (class_ref, "cancelRunningTask", "()V");
			// An exact RequestContext uses normal Java virtual dispatch. A managed subclass calls
			// this class's Java method nonvirtually, so an override that calls base does not
			// bounce back through Java into itself. The nonvirtual branch looks up the method ID
			// on every call instead of using the cached one.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelRunningTask);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelRunningTask", "()V"));
		}

		static Delegate cb_cancelTimeoutTask;
#pragma warning disable 0169
		static Delegate GetCancelTimeoutTaskHandler ()
		{
			if (cb_cancelTimeoutTask == null)
				cb_cancelTimeoutTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimeoutTask);
			return cb_cancelTimeoutTask;
		}

		static void n_CancelTimeoutTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Unified.RequestContext __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Unified.RequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimeoutTask ();
		}
#pragma warning restore 0169

		static IntPtr id_cancelTimeoutTask;
		/// <java-name>cancelTimeoutTask</java-name>
		[Register ("cancelTimeoutTask", "()V", "GetCancelTimeoutTaskHandler")]
		public virtual unsafe void CancelTimeoutTask ()
		{
			if (id_cancelTimeoutTask == IntPtr.Zero)
				id_cancelTimeoutTask = JNIEnv.GetMethodID (class_ref, "cancelTimeoutTask", "()V");
			// Makes the same dispatch choice as CancelRunningTask: virtual for an exact
			// RequestContext, nonvirtual on ThresholdClass for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelTimeoutTask);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelTimeoutTask", "()V"));
		}

	}
}

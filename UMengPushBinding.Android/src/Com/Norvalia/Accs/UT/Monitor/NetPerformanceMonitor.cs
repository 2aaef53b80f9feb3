/*
 * Gives C# code read and write access to a Java object that holds per-message network timing and
 * outcome values, through JNI. Each property reads or writes one Java instance field directly. It
 * looks up the field ID on first use and keeps it in a static, and string values cross as Java
 * local references that are released after each access. Each virtual method forwards to the Java
 * method of the same name. A static n_ callback and a handler getter let Java reach a C# override
 * when a managed subclass is instantiated. Every field and method lookup goes through class_ref,
 * so all of them depend on that Java class being loadable.
 */
using System;
using Android.Runtime;

namespace Com.Norvalia.Accs.UT.Monitor
{
	/// <java-name>com/norvalia/accs/ut/monitor/NetPerformanceMonitor</java-name>
        [global::Android.Runtime.Register ("com/norvalia/accs/ut/monitor/NetPerformanceMonitor", DoNotGenerateAcw=true)]
        public class NetPerformanceMonitor : global::Com.Norvalia.Accs.Utl.BaseMonitor {

		/// <summary>
		/// Cached JNI field IDs, one per Java field, each zero until its property is first read or
		/// written. A field ID stays valid while the class is loaded, so one lookup serves every
		/// instance and both accessors.
		/// </summary>
		static IntPtr accs_sdk_version_jfieldId;
		static IntPtr accs_type_jfieldId;
		static IntPtr data_id_jfieldId;
		static IntPtr device_id_jfieldId;
		static IntPtr error_code_jfieldId;
		static IntPtr fail_reasons_jfieldId;
		static IntPtr host_jfieldId;
		static IntPtr in_queue_time_jfieldId;
		static IntPtr receive_to_call_back_time_jfieldId;
		static IntPtr ret_jfieldId;
		static IntPtr retry_times_jfieldId;
		static IntPtr send_to_receive_time_jfieldId;
		static IntPtr service_id_jfieldId;
		static IntPtr start_to_enter_queue_time_jfieldId;
		static IntPtr take_date_jfieldId;
		static IntPtr talk_to_send_time_jfieldId;
		static IntPtr to_tnet_date_jfieldId;
		static IntPtr total_time_jfieldId;

		/// <summary>
		/// Maps to the Java int field accs_sdk_version (signature "I", 32 bits). Reads and writes
		/// touch the field on this object's Java peer directly, so no Java getter or setter code
		/// runs.
		/// </summary>
		[global::Android.Runtime.Register ("accs_sdk_version")]
		public int AccsSdkVersion {
			get {
				// The getter and the setter share this cache, so whichever runs first does the
				// GetFieldID lookup; later calls skip it.
				if (accs_sdk_version_jfieldId == IntPtr.Zero)
					accs_sdk_version_jfieldId = JNIEnv.GetFieldID (class_ref, "accs_sdk_version", "I");
				// Handle is the JNI reference to this object's Java peer; the property needs a
				// live peer, since the read goes to that instance's field.
				return JNIEnv.GetIntField (Handle, accs_sdk_version_jfieldId);
			}
			set {
				if (accs_sdk_version_jfieldId == IntPtr.Zero)
					accs_sdk_version_jfieldId = JNIEnv.GetFieldID (class_ref, "accs_sdk_version", "I");
				try {
					// C# int and Java int are both 32-bit, so the value is stored without
					// conversion.
					JNIEnv.SetField (Handle, accs_sdk_version_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java int field accs_type, accessed by the same direct field read and write as
		/// AccsSdkVersion.
		/// </summary>
		[global::Android.Runtime.Register ("accs_type")]
		public int AccsType {
			get {
				if (accs_type_jfieldId == IntPtr.Zero)
					accs_type_jfieldId = JNIEnv.GetFieldID (class_ref, "accs_type", "I");
				return JNIEnv.GetIntField (Handle, accs_type_jfieldId);
			}
			set {
				if (accs_type_jfieldId == IntPtr.Zero)
					accs_type_jfieldId = JNIEnv.GetFieldID (class_ref, "accs_type", "I");
				try {
					JNIEnv.SetField (Handle, accs_type_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java String field data_id. Every read builds a new C# string from the Java string, and
		/// every write creates a new Java string, so nothing is cached on the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("data_id")]
		public string DataId {
			get {
				if (data_id_jfieldId == IntPtr.Zero)
					data_id_jfieldId = JNIEnv.GetFieldID (class_ref, "data_id", "Ljava/lang/String;");
				// GetObjectField returns a local reference. TransferLocalRef lets GetString
				// release it after copying the characters, so repeated reads do not fill the
				// thread's JNI local reference table.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, data_id_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (data_id_jfieldId == IntPtr.Zero)
					data_id_jfieldId = JNIEnv.GetFieldID (class_ref, "data_id", "Ljava/lang/String;");
				// NewString makes a Java copy of value as a local reference that this setter owns
				// until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, data_id_jfieldId, native_value);
				} finally {
					// Released in finally so the local reference goes away even if SetField
					// throws. Once stored, the Java field keeps the string reachable on the Java
					// side.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field device_id, using the same copy-in and copy-out pattern as DataId.
		/// SetDeviceId reaches a Java method instead of this field.
		/// </summary>
		[global::Android.Runtime.Register ("device_id")]
		public string DeviceId {
			get {
				if (device_id_jfieldId == IntPtr.Zero)
					device_id_jfieldId = JNIEnv.GetFieldID (class_ref, "device_id", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, device_id_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (device_id_jfieldId == IntPtr.Zero)
					device_id_jfieldId = JNIEnv.GetFieldID (class_ref, "device_id", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, device_id_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java int field error_code, read and written directly with no marshalling beyond the
		/// 32-bit value.
		/// </summary>
		[global::Android.Runtime.Register ("error_code")]
		public int ErrorCode {
			get {
				if (error_code_jfieldId == IntPtr.Zero)
					error_code_jfieldId = JNIEnv.GetFieldID (class_ref, "error_code", "I");
				return JNIEnv.GetIntField (Handle, error_code_jfieldId);
			}
			set {
				if (error_code_jfieldId == IntPtr.Zero)
					error_code_jfieldId = JNIEnv.GetFieldID (class_ref, "error_code", "I");
				try {
					JNIEnv.SetField (Handle, error_code_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java String field fail_reasons. The two SetFailReason overloads call Java methods and do
		/// not go through this property.
		/// </summary>
		[global::Android.Runtime.Register ("fail_reasons")]
		public string FailReasons {
			get {
				if (fail_reasons_jfieldId == IntPtr.Zero)
					fail_reasons_jfieldId = JNIEnv.GetFieldID (class_ref, "fail_reasons", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, fail_reasons_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fail_reasons_jfieldId == IntPtr.Zero)
					fail_reasons_jfieldId = JNIEnv.GetFieldID (class_ref, "fail_reasons", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, fail_reasons_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java String field host. SetHost calls the Java setter method while this property writes
		/// the field itself, so any extra work in the Java setter is skipped here.
		/// </summary>
		[global::Android.Runtime.Register ("host")]
		public string Host {
			get {
				if (host_jfieldId == IntPtr.Zero)
					host_jfieldId = JNIEnv.GetFieldID (class_ref, "host", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, host_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (host_jfieldId == IntPtr.Zero)
					host_jfieldId = JNIEnv.GetFieldID (class_ref, "host", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, host_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java long field in_queue_time (signature "J", 64 bits), mapped to C# long without
		/// conversion. The unit is whatever the Java side stores.
		/// </summary>
		[global::Android.Runtime.Register ("in_queue_time")]
		public long InQueueTime {
			get {
				if (in_queue_time_jfieldId == IntPtr.Zero)
					in_queue_time_jfieldId = JNIEnv.GetFieldID (class_ref, "in_queue_time", "J");
				return JNIEnv.GetLongField (Handle, in_queue_time_jfieldId);
			}
			set {
				if (in_queue_time_jfieldId == IntPtr.Zero)
					in_queue_time_jfieldId = JNIEnv.GetFieldID (class_ref, "in_queue_time", "J");
				try {
					JNIEnv.SetField (Handle, in_queue_time_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java long field receive_to_call_back_time, using the same direct 64-bit field access as
		/// InQueueTime.
		/// </summary>
		[global::Android.Runtime.Register ("receive_to_call_back_time")]
		public long ReceiveToCallBackTime {
			get {
				if (receive_to_call_back_time_jfieldId == IntPtr.Zero)
					receive_to_call_back_time_jfieldId = JNIEnv.GetFieldID (class_ref, "receive_to_call_back_time", "J");
				return JNIEnv.GetLongField (Handle, receive_to_call_back_time_jfieldId);
			}
			set {
				if (receive_to_call_back_time_jfieldId == IntPtr.Zero)
					receive_to_call_back_time_jfieldId = JNIEnv.GetFieldID (class_ref, "receive_to_call_back_time", "J");
				try {
					JNIEnv.SetField (Handle, receive_to_call_back_time_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Ret is a Java String field, while SetRet passes a boolean to a Java method, so a bool
		/// given to SetRet is not read back here as a bool.
		/// </summary>
		[global::Android.Runtime.Register ("ret")]
		public string Ret {
			get {
				if (ret_jfieldId == IntPtr.Zero)
					ret_jfieldId = JNIEnv.GetFieldID (class_ref, "ret", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ret_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ret_jfieldId == IntPtr.Zero)
					ret_jfieldId = JNIEnv.GetFieldID (class_ref, "ret", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ret_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java int field retry_times, read and written directly.
		/// </summary>
		[global::Android.Runtime.Register ("retry_times")]
		public int RetryTimes {
			get {
				if (retry_times_jfieldId == IntPtr.Zero)
					retry_times_jfieldId = JNIEnv.GetFieldID (class_ref, "retry_times", "I");
				return JNIEnv.GetIntField (Handle, retry_times_jfieldId);
			}
			set {
				if (retry_times_jfieldId == IntPtr.Zero)
					retry_times_jfieldId = JNIEnv.GetFieldID (class_ref, "retry_times", "I");
				try {
					JNIEnv.SetField (Handle, retry_times_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java long field send_to_receive_time; same "J" field access as the other long timing
		/// properties.
		/// </summary>
		[global::Android.Runtime.Register ("send_to_receive_time")]
		public long SendToReceiveTime {
			get {
				if (send_to_receive_time_jfieldId == IntPtr.Zero)
					send_to_receive_time_jfieldId = JNIEnv.GetFieldID (class_ref, "send_to_receive_time", "J");
				return JNIEnv.GetLongField (Handle, send_to_receive_time_jfieldId);
			}
			set {
				if (send_to_receive_time_jfieldId == IntPtr.Zero)
					send_to_receive_time_jfieldId = JNIEnv.GetFieldID (class_ref, "send_to_receive_time", "J");
				try {
					JNIEnv.SetField (Handle, send_to_receive_time_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java String field service_id; SetServiceId calls the Java method rather than writing
		/// this field.
		/// </summary>
		[global::Android.Runtime.Register ("service_id")]
		public string ServiceId {
			get {
				if (service_id_jfieldId == IntPtr.Zero)
					service_id_jfieldId = JNIEnv.GetFieldID (class_ref, "service_id", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, service_id_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (service_id_jfieldId == IntPtr.Zero)
					service_id_jfieldId = JNIEnv.GetFieldID (class_ref, "service_id", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, service_id_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java long field start_to_enter_queue_time, read and written as a raw 64-bit value.
		/// </summary>
		[global::Android.Runtime.Register ("start_to_enter_queue_time")]
		public long StartToEnterQueueTime {
			get {
				if (start_to_enter_queue_time_jfieldId == IntPtr.Zero)
					start_to_enter_queue_time_jfieldId = JNIEnv.GetFieldID (class_ref, "start_to_enter_queue_time", "J");
				return JNIEnv.GetLongField (Handle, start_to_enter_queue_time_jfieldId);
			}
			set {
				if (start_to_enter_queue_time_jfieldId == IntPtr.Zero)
					start_to_enter_queue_time_jfieldId = JNIEnv.GetFieldID (class_ref, "start_to_enter_queue_time", "J");
				try {
					JNIEnv.SetField (Handle, start_to_enter_queue_time_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java long field take_date, accessed like the other "J" fields with no conversion to a C#
		/// date type.
		/// </summary>
		[global::Android.Runtime.Register ("take_date")]
		public long TakeDate {
			get {
				if (take_date_jfieldId == IntPtr.Zero)
					take_date_jfieldId = JNIEnv.GetFieldID (class_ref, "take_date", "J");
				return JNIEnv.GetLongField (Handle, take_date_jfieldId);
			}
			set {
				if (take_date_jfieldId == IntPtr.Zero)
					take_date_jfieldId = JNIEnv.GetFieldID (class_ref, "take_date", "J");
				try {
					JNIEnv.SetField (Handle, take_date_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java long field talk_to_send_time, read and written directly.
		/// </summary>
		[global::Android.Runtime.Register ("talk_to_send_time")]
		public long TalkToSendTime {
			get {
				if (talk_to_send_time_jfieldId == IntPtr.Zero)
					talk_to_send_time_jfieldId = JNIEnv.GetFieldID (class_ref, "talk_to_send_time", "J");
				return JNIEnv.GetLongField (Handle, talk_to_send_time_jfieldId);
			}
			set {
				if (talk_to_send_time_jfieldId == IntPtr.Zero)
					talk_to_send_time_jfieldId = JNIEnv.GetFieldID (class_ref, "talk_to_send_time", "J");
				try {
					JNIEnv.SetField (Handle, talk_to_send_time_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java long field to_tnet_date, kept as a raw long with no conversion to a C# date type.
		/// </summary>
		[global::Android.Runtime.Register ("to_tnet_date")]
		public long ToTnetDate {
			get {
				if (to_tnet_date_jfieldId == IntPtr.Zero)
					to_tnet_date_jfieldId = JNIEnv.GetFieldID (class_ref, "to_tnet_date", "J");
				return JNIEnv.GetLongField (Handle, to_tnet_date_jfieldId);
			}
			set {
				if (to_tnet_date_jfieldId == IntPtr.Zero)
					to_tnet_date_jfieldId = JNIEnv.GetFieldID (class_ref, "to_tnet_date", "J");
				try {
					JNIEnv.SetField (Handle, to_tnet_date_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java long field total_time; writing it does not recompute or check the other timing
		/// fields.
		/// </summary>
		[global::Android.Runtime.Register ("total_time")]
		public long TotalTime {
			get {
				if (total_time_jfieldId == IntPtr.Zero)
					total_time_jfieldId = JNIEnv.GetFieldID (class_ref, "total_time", "J");
				return JNIEnv.GetLongField (Handle, total_time_jfieldId);
			}
			set {
				if (total_time_jfieldId == IntPtr.Zero)
					total_time_jfieldId = JNIEnv.GetFieldID (class_ref, "total_time", "J");
				try {
					JNIEnv.SetField (Handle, total_time_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass resolves the Java class on first use, stores a global reference in
		/// java_class_handle, and returns that reference afterwards. Every field ID and method ID
		/// lookup in this class passes through here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/norvalia/accs/ut/monitor/NetPerformanceMonitor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the Java class whose implementations the virtual methods call when the object is a
		/// managed subclass. CallNonvirtualVoidMethod uses it to reach this class's Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every virtual method. Equality means the object is exactly
		/// NetPerformanceMonitor, so ordinary virtual dispatch in Java is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NetPerformanceMonitor); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether the wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected NetPerformanceMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only on the exact-type path and
		/// then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/constructor[@name='NetPerformanceMonitor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NetPerformanceMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object is created from the Java class registered for
				// that subclass, so Java virtual calls on it can reach the C# overrides through
				// the n_ callbacks.
				if (GetType () != typeof (NetPerformanceMonitor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the Java object, and FinishCreateInstance runs
					// its constructor after SetHandle has attached the peer, so Java calls made
					// during construction can find the managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: the plain Java class is instantiated through its cached ()V
				// constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holding the delegate in a static builds it once and keeps it from being collected while
		/// Java can still call through it.
		/// </summary>
		static Delegate cb_onEnterQueueData;
		
		/// <summary>
		/// Named in the Register attribute on OnEnterQueueData. The runtime calls it when
		/// registering native methods for a Java class that overrides onEnterQueueData, so those
		/// Java calls land in n_OnEnterQueueData.
		/// </summary>
		static Delegate GetOnEnterQueueDataHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so a managed exception is handled
			// at the JNI boundary instead of unwinding through Java frames.
			if (cb_onEnterQueueData == null)
				cb_onEnterQueueData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEnterQueueData);
			return cb_onEnterQueueData;
		}
		
		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment, and native__this
		/// is a reference to the Java object that only lasts for this call.
		/// </summary>
		static void n_OnEnterQueueData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call. GetObject returns the
			// managed peer for that Java object, creating one through the protected (IntPtr,
			// JniHandleOwnership) constructor if needed.
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a C# override runs; if the override calls base, the base method
			// goes back to Java non-virtually.
			__this.OnEnterQueueData ();
		}
		
		static IntPtr id_onEnterQueueData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='onEnterQueueData' and count(parameter)=0]"
		[Register ("onEnterQueueData", "()V", "GetOnEnterQueueDataHandler")]
		public virtual void OnEnterQueueData ()
		{
			// The cached ID is used only on the exact-type branch. The subclass branch looks its
			// method ID up from ThresholdClass on every call.
			if (id_onEnterQueueData == IntPtr.Zero)
				id_onEnterQueueData = JNIEnv.GetMethodID (class_ref, "onEnterQueueData", "()V");
			// When the runtime type is exactly this class, CallVoidMethod dispatches virtually in
			// Java. Otherwise the Java peer overrides the method and calls back into C#, so a
			// virtual call would re-enter the C# override and recurse without end; the non-virtual
			// call pins it to this class's Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onEnterQueueData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEnterQueueData", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for onRecAck, created on first request and kept alive by this
		/// static.
		/// </summary>
		static Delegate cb_onRecAck;
		
		/// <summary>
		/// Connector named by the Register attribute on OnRecAck; it supplies the delegate that
		/// Java calls for a managed override.
		/// </summary>
		static Delegate GetOnRecAckHandler ()
		{
			if (cb_onRecAck == null)
				cb_onRecAck = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRecAck);
			return cb_onRecAck;
		}
		
		/// <summary>
		/// Receives Java calls to onRecAck on a managed subclass and routes them to the C# virtual
		/// method.
		/// </summary>
		static void n_OnRecAck (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRecAck ();
		}
		
		static IntPtr id_onRecAck;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='onRecAck' and count(parameter)=0]"
		[Register ("onRecAck", "()V", "GetOnRecAckHandler")]
		public virtual void OnRecAck ()
		{
			// The method ID is resolved from class_ref once and then reused on the exact-type
			// path.
			if (id_onRecAck == IntPtr.Zero)
				id_onRecAck = JNIEnv.GetMethodID (class_ref, "onRecAck", "()V");
			// Same dispatch split as OnEnterQueueData: virtual for the exact type, non-virtual for
			// subclasses, to avoid re-entering the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onRecAck);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRecAck", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for onSend.
		/// </summary>
		static Delegate cb_onSend;
		
		/// <summary>
		/// Handler getter referenced by the Register attribute on OnSend.
		/// </summary>
		static Delegate GetOnSendHandler ()
		{
			if (cb_onSend == null)
				cb_onSend = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSend);
			return cb_onSend;
		}
		
		/// <summary>
		/// Java-to-C# bridge for onSend; the managed peer is looked up without taking ownership of
		/// native__this.
		/// </summary>
		static void n_OnSend (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSend ();
		}
		
		static IntPtr id_onSend;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='onSend' and count(parameter)=0]"
		[Register ("onSend", "()V", "GetOnSendHandler")]
		public virtual void OnSend ()
		{
			// The method ID is looked up lazily and cached for the exact-type call.
			if (id_onSend == IntPtr.Zero)
				id_onSend = JNIEnv.GetMethodID (class_ref, "onSend", "()V");
			// The non-virtual branch keeps a C# override that calls base from looping back into
			// itself through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSend);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSend", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for onSendData.
		/// </summary>
		static Delegate cb_onSendData;
		
		/// <summary>
		/// Connector for OnSendData; it wraps n_OnSendData once and returns the same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetOnSendDataHandler ()
		{
			if (cb_onSendData == null)
				cb_onSendData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSendData);
			return cb_onSendData;
		}
		
		/// <summary>
		/// Bridges Java onSendData calls to the C# virtual method.
		/// </summary>
		static void n_OnSendData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSendData ();
		}
		
		static IntPtr id_onSendData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='onSendData' and count(parameter)=0]"
		[Register ("onSendData", "()V", "GetOnSendDataHandler")]
		public virtual void OnSendData ()
		{
			// Lazy cache of the onSendData ()V method ID.
			if (id_onSendData == IntPtr.Zero)
				id_onSendData = JNIEnv.GetMethodID (class_ref, "onSendData", "()V");
			// Exact type dispatches virtually; a subclass calls the Java base implementation
			// directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSendData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSendData", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for onTakeFromQueue.
		/// </summary>
		static Delegate cb_onTakeFromQueue;
		
		/// <summary>
		/// Handler getter named in the Register attribute of OnTakeFromQueue.
		/// </summary>
		static Delegate GetOnTakeFromQueueHandler ()
		{
			if (cb_onTakeFromQueue == null)
				cb_onTakeFromQueue = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTakeFromQueue);
			return cb_onTakeFromQueue;
		}
		
		/// <summary>
		/// Bridges Java onTakeFromQueue calls to the C# virtual method.
		/// </summary>
		static void n_OnTakeFromQueue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTakeFromQueue ();
		}
		
		static IntPtr id_onTakeFromQueue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='onTakeFromQueue' and count(parameter)=0]"
		[Register ("onTakeFromQueue", "()V", "GetOnTakeFromQueueHandler")]
		public virtual void OnTakeFromQueue ()
		{
			// Lazy cache of the onTakeFromQueue method ID.
			if (id_onTakeFromQueue == IntPtr.Zero)
				id_onTakeFromQueue = JNIEnv.GetMethodID (class_ref, "onTakeFromQueue", "()V");
			// Same threshold check as the other no-argument methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onTakeFromQueue);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTakeFromQueue", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for onToBizDate.
		/// </summary>
		static Delegate cb_onToBizDate;
		
		/// <summary>
		/// Handler getter named in the Register attribute of OnToBizDate.
		/// </summary>
		static Delegate GetOnToBizDateHandler ()
		{
			if (cb_onToBizDate == null)
				cb_onToBizDate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnToBizDate);
			return cb_onToBizDate;
		}
		
		/// <summary>
		/// Bridges Java onToBizDate calls to the C# virtual method.
		/// </summary>
		static void n_OnToBizDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnToBizDate ();
		}
		
		static IntPtr id_onToBizDate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='onToBizDate' and count(parameter)=0]"
		[Register ("onToBizDate", "()V", "GetOnToBizDateHandler")]
		public virtual void OnToBizDate ()
		{
			// Lazy cache of the onToBizDate method ID.
			if (id_onToBizDate == IntPtr.Zero)
				id_onToBizDate = JNIEnv.GetMethodID (class_ref, "onToBizDate", "()V");
			// Virtual call for the exact type, non-virtual Java call for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onToBizDate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onToBizDate", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for setConnType; its extra int parameter carries the Java int
		/// argument.
		/// </summary>
		static Delegate cb_setConnType_I;
		
		/// <summary>
		/// Wraps an Action taking the JNI environment, the object and the int, matching the (I)V
		/// signature.
		/// </summary>
		static Delegate GetSetConnType_IHandler ()
		{
			if (cb_setConnType_I == null)
				cb_setConnType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConnType_I);
			return cb_setConnType_I;
		}
		
		/// <summary>
		/// p0 arrives as a plain Java int, so it is passed on with no conversion.
		/// </summary>
		static void n_SetConnType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetConnType (p0);
		}
		
		static IntPtr id_setConnType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='setConnType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setConnType", "(I)V", "GetSetConnType_IHandler")]
		public virtual unsafe void SetConnType (int p0)
		{
			// Lazy cache of the setConnType (I)V method ID.
			if (id_setConnType_I == IntPtr.Zero)
				id_setConnType_I = JNIEnv.GetMethodID (class_ref, "setConnType", "(I)V");
			// A single JValue on the stack holds the argument. JNI reads it only during the call,
			// so it does not need to outlive this method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setConnType_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnType", "(I)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for setDataId.
		/// </summary>
		static Delegate cb_setDataId_Ljava_lang_String_;
		
		/// <summary>
		/// Connector for SetDataId; the third delegate parameter is a reference to the Java String
		/// argument.
		/// </summary>
		static Delegate GetSetDataId_Ljava_lang_String_Handler ()
		{
			if (cb_setDataId_Ljava_lang_String_ == null)
				cb_setDataId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataId_Ljava_lang_String_);
			return cb_setDataId_Ljava_lang_String_;
		}
		
		/// <summary>
		/// native_p0 is a reference owned by the JNI call. GetString with DoNotTransfer copies the
		/// characters into a C# string without deleting that reference.
		/// </summary>
		static void n_SetDataId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDataId (p0);
		}
		
		static IntPtr id_setDataId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='setDataId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDataId", "(Ljava/lang/String;)V", "GetSetDataId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDataId (string p0)
		{
			// Lazy cache of the setDataId method ID, whose signature (Ljava/lang/String;)V takes
			// one Java String.
			if (id_setDataId_Ljava_lang_String_ == IntPtr.Zero)
				id_setDataId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataId", "(Ljava/lang/String;)V");
			// Converts p0 into a Java string held as a local reference that this call owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same threshold dispatch as the other methods, with the string passed through
				// __args.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDataId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataId", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released in finally so the local reference is freed even when the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setDeviceId.
		/// </summary>
		static Delegate cb_setDeviceId_Ljava_lang_String_;
		
		/// <summary>
		/// Connector for SetDeviceId; it wraps n_SetDeviceId_Ljava_lang_String_ once.
		/// </summary>
		static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceId_Ljava_lang_String_ == null)
				cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceId_Ljava_lang_String_);
			return cb_setDeviceId_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the borrowed Java string into C# before calling the virtual SetDeviceId.
		/// </summary>
		static void n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceId (p0);
		}
		
		static IntPtr id_setDeviceId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='setDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDeviceId (string p0)
		{
			// Lazy cache of the setDeviceId method ID.
			if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
				id_setDeviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceId", "(Ljava/lang/String;)V");
			// The Java copy of p0 is a local reference owned by this call and freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDeviceId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceId", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Freed after the call, whichever dispatch branch ran.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the int overload of setFailReason. It is kept apart from
		/// the string overload because JNI tells the two apart only by signature, (I)V versus
		/// (Ljava/lang/String;)V.
		/// </summary>
		static Delegate cb_setFailReason_I;
		
		/// <summary>
		/// Handler getter for the int overload, referenced from its Register attribute.
		/// </summary>
		static Delegate GetSetFailReason_IHandler ()
		{
			if (cb_setFailReason_I == null)
				cb_setFailReason_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFailReason_I);
			return cb_setFailReason_I;
		}
		
		/// <summary>
		/// Routes Java setFailReason(int) calls to the C# int overload.
		/// </summary>
		static void n_SetFailReason_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFailReason (p0);
		}
		
		static IntPtr id_setFailReason_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='setFailReason' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFailReason", "(I)V", "GetSetFailReason_IHandler")]
		public virtual unsafe void SetFailReason (int p0)
		{
			// Method ID for the (I)V overload, cached separately from the String overload's ID.
			if (id_setFailReason_I == IntPtr.Zero)
				id_setFailReason_I = JNIEnv.GetMethodID (class_ref, "setFailReason", "(I)V");
			// The int argument goes into a single stack-allocated JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFailReason_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFailReason", "(I)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for the String overload of setFailReason.
		/// </summary>
		static Delegate cb_setFailReason_Ljava_lang_String_;
		
		/// <summary>
		/// Handler getter for the String overload, named in its Register attribute.
		/// </summary>
		static Delegate GetSetFailReason_Ljava_lang_String_Handler ()
		{
			if (cb_setFailReason_Ljava_lang_String_ == null)
				cb_setFailReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFailReason_Ljava_lang_String_);
			return cb_setFailReason_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Routes Java setFailReason(String) calls to the C# string overload after copying the
		/// argument.
		/// </summary>
		static void n_SetFailReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFailReason (p0);
		}
		
		static IntPtr id_setFailReason_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='setFailReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFailReason", "(Ljava/lang/String;)V", "GetSetFailReason_Ljava_lang_String_Handler")]
		public virtual unsafe void SetFailReason (string p0)
		{
			// Method ID for the (Ljava/lang/String;)V overload.
			if (id_setFailReason_Ljava_lang_String_ == IntPtr.Zero)
				id_setFailReason_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFailReason", "(Ljava/lang/String;)V");
			// The Java string is a local reference owned here and released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFailReason_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFailReason", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setHost.
		/// </summary>
		static Delegate cb_setHost_Ljava_lang_String_;
		
		/// <summary>
		/// Connector for SetHost, wrapping its bridge once.
		/// </summary>
		static Delegate GetSetHost_Ljava_lang_String_Handler ()
		{
			if (cb_setHost_Ljava_lang_String_ == null)
				cb_setHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHost_Ljava_lang_String_);
			return cb_setHost_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the borrowed host string into C# before the virtual call.
		/// </summary>
		static void n_SetHost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHost (p0);
		}
		
		static IntPtr id_setHost_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='setHost' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHost", "(Ljava/lang/String;)V", "GetSetHost_Ljava_lang_String_Handler")]
		public virtual unsafe void SetHost (string p0)
		{
			// Lazy cache of the setHost method ID.
			if (id_setHost_Ljava_lang_String_ == IntPtr.Zero)
				id_setHost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHost", "(Ljava/lang/String;)V");
			// Local reference for the argument, freed in finally after either dispatch branch.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHost_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHost", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setRet, whose Java parameter is a boolean (signature "Z").
		/// </summary>
		static Delegate cb_setRet_Z;
		
		/// <summary>
		/// Wraps an Action with a bool parameter to match the (Z)V signature.
		/// </summary>
		static Delegate GetSetRet_ZHandler ()
		{
			if (cb_setRet_Z == null)
				cb_setRet_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRet_Z);
			return cb_setRet_Z;
		}
		
		/// <summary>
		/// The Java boolean arrives already converted to a C# bool.
		/// </summary>
		static void n_SetRet_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRet (p0);
		}
		
		static IntPtr id_setRet_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='setRet' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRet", "(Z)V", "GetSetRet_ZHandler")]
		public virtual unsafe void SetRet (bool p0)
		{
			// Lazy cache of the setRet method ID.
			if (id_setRet_Z == IntPtr.Zero)
				id_setRet_Z = JNIEnv.GetMethodID (class_ref, "setRet", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// new JValue(bool) stores the value as a JNI boolean for the (Z)V call.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRet_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRet", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for setServiceId.
		/// </summary>
		static Delegate cb_setServiceId_Ljava_lang_String_;
		
		/// <summary>
		/// Connector for SetServiceId, building its delegate on first request.
		/// </summary>
		static Delegate GetSetServiceId_Ljava_lang_String_Handler ()
		{
			if (cb_setServiceId_Ljava_lang_String_ == null)
				cb_setServiceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetServiceId_Ljava_lang_String_);
			return cb_setServiceId_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the borrowed Java string before calling the C# virtual method.
		/// </summary>
		static void n_SetServiceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.NetPerformanceMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetServiceId (p0);
		}
		
		static IntPtr id_setServiceId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='NetPerformanceMonitor']/method[@name='setServiceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setServiceId", "(Ljava/lang/String;)V", "GetSetServiceId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetServiceId (string p0)
		{
			// Lazy cache of the setServiceId method ID.
			if (id_setServiceId_Ljava_lang_String_ == IntPtr.Zero)
				id_setServiceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setServiceId", "(Ljava/lang/String;)V");
			// The Java copy of p0 is owned by this call and released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setServiceId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setServiceId", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

}
}

/*
 * Wraps a Java class so C# code can read and write its public fields and call its methods through
 * JNI. Each field property looks up and caches a JNI field ID on first use, then reads or writes
 * the Java object's field directly. Each method looks up and caches a method ID, and calls Java
 * virtually when the wrapper is exactly this type or nonvirtually when it is a C# subclass. Static
 * n_ callbacks, handed to the runtime by the handler getters named in the Register attributes, let
 * Java calls reach C# overrides. All lookups go through class_ref, so the Java class must be
 * resolvable, and every instance call needs a live Handle.
 */
using System;
using Android.Runtime;

namespace Com.Norvalia.Accs.UT.Monitor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']"
	[global::Android.Runtime.Register ("com/norvalia/accs/ut/monitor/SessionMonitor", DoNotGenerateAcw=true)]
	public class SessionMonitor : global::Com.Norvalia.Accs.Utl.BaseMonitor {
		/// <summary>
		/// Zero means the auth_time field ID has not been looked up yet. Once resolved it is reused
		/// by every instance, because a JNI field ID belongs to the class and not to one object.
		/// </summary>
		static IntPtr auth_time_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='auth_time']"
		[Register ("auth_time")]
		public long AuthTime {
			// The ID is resolved lazily on the first get or set, whichever runs first. The value
			// is then read from the Java long field (signature "J") with no Java getter involved,
			// so logic in Java accessors is bypassed.
			get {
				if (auth_time_jfieldId == IntPtr.Zero)
					auth_time_jfieldId = JNIEnv.GetFieldID (class_ref, "auth_time", "J");
				return JNIEnv.GetLongField (Handle, auth_time_jfieldId);
			}
			// Writes straight into the Java field, sharing the cached ID with the getter above.
			set {
				if (auth_time_jfieldId == IntPtr.Zero)
					auth_time_jfieldId = JNIEnv.GetFieldID (class_ref, "auth_time", "J");
				JNIEnv.SetField (Handle, auth_time_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the Java int field close_connection_type; it stays zero until the first
		/// access.
		/// </summary>
		static IntPtr close_connection_type_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='close_connection_type']"
		[Register ("close_connection_type")]
		public int CloseConnectionType {
			// Reads the int ("I") field directly from the wrapped Java object.
			get {
				if (close_connection_type_jfieldId == IntPtr.Zero)
					close_connection_type_jfieldId = JNIEnv.GetFieldID (class_ref, "close_connection_type", "I");
				return JNIEnv.GetIntField (Handle, close_connection_type_jfieldId);
			}
			// Stores the value into the Java field without calling any Java method, so
			// SetCloseType below is not involved.
			set {
				if (close_connection_type_jfieldId == IntPtr.Zero)
					close_connection_type_jfieldId = JNIEnv.GetFieldID (class_ref, "close_connection_type", "I");
				JNIEnv.SetField (Handle, close_connection_type_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the string field close_reasons. It is distinct from the CloseReason
		/// property further down, which calls Java getter and setter methods instead of touching
		/// this field.
		/// </summary>
		static IntPtr close_reasons_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='close_reasons']"
		[Register ("close_reasons")]
		public string CloseReasons {
			// GetObjectField returns a JNI local reference. TransferLocalRef lets GetString
			// convert it to a C# string and release it, so no reference leaks on each read.
			get {
				if (close_reasons_jfieldId == IntPtr.Zero)
					close_reasons_jfieldId = JNIEnv.GetFieldID (class_ref, "close_reasons", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, close_reasons_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Setting needs a Java string: the C# value is turned into a local reference, stored
			// in the field, and then released.
			set {
				if (close_reasons_jfieldId == IntPtr.Zero)
					close_reasons_jfieldId = JNIEnv.GetFieldID (class_ref, "close_reasons", "Ljava/lang/String;");
				// The finally block deletes the temporary local reference even if SetField throws.
				// The Java object keeps the string through its field, so only this frame's handle
				// is dropped.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, close_reasons_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the string field connect_type, written directly here and separately through
		/// the SetConnectType method.
		/// </summary>
		static IntPtr connect_type_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='connect_type']"
		[Register ("connect_type")]
		public string ConnectType {
			// Same conversion as CloseReasons: the local reference is transferred to GetString and
			// released there.
			get {
				if (connect_type_jfieldId == IntPtr.Zero)
					connect_type_jfieldId = JNIEnv.GetFieldID (class_ref, "connect_type", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, connect_type_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Creates a temporary Java string for the assignment and frees its local reference
			// afterwards.
			set {
				if (connect_type_jfieldId == IntPtr.Zero)
					connect_type_jfieldId = JNIEnv.GetFieldID (class_ref, "connect_type", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, connect_type_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the long field connection_stop_date. It is separate from the ConStopDate
		/// property, which calls a Java getter instead.
		/// </summary>
		static IntPtr connection_stop_date_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='connection_stop_date']"
		[Register ("connection_stop_date")]
		public long ConnectionStopDate {
			// Reads the raw long field; no conversion or units are applied on the C# side.
			get {
				if (connection_stop_date_jfieldId == IntPtr.Zero)
					connection_stop_date_jfieldId = JNIEnv.GetFieldID (class_ref, "connection_stop_date", "J");
				return JNIEnv.GetLongField (Handle, connection_stop_date_jfieldId);
			}
			// Overwrites the Java field directly.
			set {
				if (connection_stop_date_jfieldId == IntPtr.Zero)
					connection_stop_date_jfieldId = JNIEnv.GetFieldID (class_ref, "connection_stop_date", "J");
				JNIEnv.SetField (Handle, connection_stop_date_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the int field fail_reasons; SetFailReason below reaches Java through a
		/// method rather than this field.
		/// </summary>
		static IntPtr fail_reasons_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='fail_reasons']"
		[Register ("fail_reasons")]
		public int FailReasons {
			// Reads the int field as stored on the Java object.
			get {
				if (fail_reasons_jfieldId == IntPtr.Zero)
					fail_reasons_jfieldId = JNIEnv.GetFieldID (class_ref, "fail_reasons", "I");
				return JNIEnv.GetIntField (Handle, fail_reasons_jfieldId);
			}
			// Writes the int field directly.
			set {
				if (fail_reasons_jfieldId == IntPtr.Zero)
					fail_reasons_jfieldId = JNIEnv.GetFieldID (class_ref, "fail_reasons", "I");
				JNIEnv.SetField (Handle, fail_reasons_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the boolean field isProxy; "Z" is the JNI signature for a Java boolean.
		/// </summary>
		static IntPtr isProxy_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='isProxy']"
		[Register ("isProxy")]
		public bool IsProxy {
			// GetBooleanField maps the Java boolean to a C# bool.
			get {
				if (isProxy_jfieldId == IntPtr.Zero)
					isProxy_jfieldId = JNIEnv.GetFieldID (class_ref, "isProxy", "Z");
				return JNIEnv.GetBooleanField (Handle, isProxy_jfieldId);
			}
			// Stores the bool into the Java boolean field.
			set {
				if (isProxy_jfieldId == IntPtr.Zero)
					isProxy_jfieldId = JNIEnv.GetFieldID (class_ref, "isProxy", "Z");
				JNIEnv.SetField (Handle, isProxy_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the long field live_time.
		/// </summary>
		static IntPtr live_time_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='live_time']"
		[Register ("live_time")]
		public long LiveTime {
			// Reads the Java long field unchanged.
			get {
				if (live_time_jfieldId == IntPtr.Zero)
					live_time_jfieldId = JNIEnv.GetFieldID (class_ref, "live_time", "J");
				return JNIEnv.GetLongField (Handle, live_time_jfieldId);
			}
			// Writes the long field directly.
			set {
				if (live_time_jfieldId == IntPtr.Zero)
					live_time_jfieldId = JNIEnv.GetFieldID (class_ref, "live_time", "J");
				JNIEnv.SetField (Handle, live_time_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the int field ping_rec_times.
		/// </summary>
		static IntPtr ping_rec_times_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='ping_rec_times']"
		[Register ("ping_rec_times")]
		public int PingRecTimes {
			// Direct int field read.
			get {
				if (ping_rec_times_jfieldId == IntPtr.Zero)
					ping_rec_times_jfieldId = JNIEnv.GetFieldID (class_ref, "ping_rec_times", "I");
				return JNIEnv.GetIntField (Handle, ping_rec_times_jfieldId);
			}
			// Direct int field write; no Java-side counting logic runs.
			set {
				if (ping_rec_times_jfieldId == IntPtr.Zero)
					ping_rec_times_jfieldId = JNIEnv.GetFieldID (class_ref, "ping_rec_times", "I");
				JNIEnv.SetField (Handle, ping_rec_times_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the int field ping_send_times.
		/// </summary>
		static IntPtr ping_send_times_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='ping_send_times']"
		[Register ("ping_send_times")]
		public int PingSendTimes {
			// Direct int field read.
			get {
				if (ping_send_times_jfieldId == IntPtr.Zero)
					ping_send_times_jfieldId = JNIEnv.GetFieldID (class_ref, "ping_send_times", "I");
				return JNIEnv.GetIntField (Handle, ping_send_times_jfieldId);
			}
			// Direct int field write.
			set {
				if (ping_send_times_jfieldId == IntPtr.Zero)
					ping_send_times_jfieldId = JNIEnv.GetFieldID (class_ref, "ping_send_times", "I");
				JNIEnv.SetField (Handle, ping_send_times_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the int field retry_times. SetRetryTimes below changes it, if at all, only
		/// through Java code.
		/// </summary>
		static IntPtr retry_times_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='retry_times']"
		[Register ("retry_times")]
		public int RetryTimes {
			// Direct int field read.
			get {
				if (retry_times_jfieldId == IntPtr.Zero)
					retry_times_jfieldId = JNIEnv.GetFieldID (class_ref, "retry_times", "I");
				return JNIEnv.GetIntField (Handle, retry_times_jfieldId);
			}
			// Direct int field write.
			set {
				if (retry_times_jfieldId == IntPtr.Zero)
					retry_times_jfieldId = JNIEnv.GetFieldID (class_ref, "retry_times", "I");
				JNIEnv.SetField (Handle, retry_times_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the string field sdkv.
		/// </summary>
		static IntPtr sdkv_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='sdkv']"
		[Register ("sdkv")]
		public string Sdkv {
			// The returned local reference is handed to GetString, which releases it.
			get {
				if (sdkv_jfieldId == IntPtr.Zero)
					sdkv_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkv", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, sdkv_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Builds a temporary Java string, stores it, and releases the local reference in the
			// finally block.
			set {
				if (sdkv_jfieldId == IntPtr.Zero)
					sdkv_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkv", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sdkv_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the long field ssl_time.
		/// </summary>
		static IntPtr ssl_time_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='ssl_time']"
		[Register ("ssl_time")]
		public long SslTime {
			// Direct long field read.
			get {
				if (ssl_time_jfieldId == IntPtr.Zero)
					ssl_time_jfieldId = JNIEnv.GetFieldID (class_ref, "ssl_time", "J");
				return JNIEnv.GetLongField (Handle, ssl_time_jfieldId);
			}
			// Direct long field write.
			set {
				if (ssl_time_jfieldId == IntPtr.Zero)
					ssl_time_jfieldId = JNIEnv.GetFieldID (class_ref, "ssl_time", "J");
				JNIEnv.SetField (Handle, ssl_time_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the long field tcp_time.
		/// </summary>
		static IntPtr tcp_time_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/field[@name='tcp_time']"
		[Register ("tcp_time")]
		public long TcpTime {
			// Direct long field read.
			get {
				if (tcp_time_jfieldId == IntPtr.Zero)
					tcp_time_jfieldId = JNIEnv.GetFieldID (class_ref, "tcp_time", "J");
				return JNIEnv.GetLongField (Handle, tcp_time_jfieldId);
			}
			// Direct long field write.
			set {
				if (tcp_time_jfieldId == IntPtr.Zero)
					tcp_time_jfieldId = JNIEnv.GetFieldID (class_ref, "tcp_time", "J");
				JNIEnv.SetField (Handle, tcp_time_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass fills in. It is passed by ref so the lookup
		/// happens once and later calls reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID and method ID lookup in this class starts here. If the Java class cannot
		/// be found, each member fails on first use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/norvalia/accs/ut/monitor/SessionMonitor", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations are invoked nonvirtually when a C# subclass calls
		/// one of these base members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this value. A match means the wrapper is exactly
		/// this class, so a normal virtual JNI call is safe.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SessionMonitor); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. The transfer value tells the base
		/// class whether it takes ownership of javaReference.
		/// </summary>
		protected SessionMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when the C# type is exactly
		/// this class.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/constructor[@name='SessionMonitor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SessionMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have attached a handle, for example when Java
			// created the object and this wrapper is being activated for it. Creating a second
			// Java instance here would orphan that one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the instance is created from the runtime type. The Java class
				// that gets instantiated then corresponds to the subclass, so Java can call back
				// into its overrides.
				if (GetType () != typeof (SessionMonitor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor after SetHandle has taken
					// ownership of the allocated object's local reference.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact-type path uses the cached constructor ID; the subclass path above
				// resolves its constructor from the type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is set before FinishCreateInstance runs the constructor, so the Java
				// object is already tied to this wrapper while its constructor executes.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getCloseReason. It is created on the first request
		/// and then returned every time.
		/// </summary>
		static Delegate cb_getCloseReason;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler, named in the getter's Register attribute, to obtain the
		/// native entry point used when a C# subclass overrides CloseReason.
		/// </summary>
		static Delegate GetGetCloseReasonHandler ()
		{
			if (cb_getCloseReason == null)
				cb_getCloseReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCloseReason);
			return cb_getCloseReason;
		}

		/// <summary>
		/// Java-to-C# entry: it looks up the wrapper for the Java 'this' without taking ownership,
		/// reads the possibly overridden CloseReason, and returns a new Java string reference to
		/// the caller.
		/// </summary>
		static IntPtr n_GetCloseReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CloseReason);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setCloseReason callback.
		/// </summary>
		static Delegate cb_setCloseReason_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute; it wraps n_SetCloseReason_Ljava_lang_String_
		/// once and reuses the result.
		/// </summary>
		static Delegate GetSetCloseReason_Ljava_lang_String_Handler ()
		{
			if (cb_setCloseReason_Ljava_lang_String_ == null)
				cb_setCloseReason_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCloseReason_Ljava_lang_String_);
			return cb_setCloseReason_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is converted with DoNotTransfer because the Java caller still
		/// owns that reference. The value is then assigned through the C# setter so an override
		/// receives it.
		/// </summary>
		static void n_SetCloseReason_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CloseReason = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java getter and setter, each resolved on first use of its own
		/// accessor.
		/// </summary>
		static IntPtr id_getCloseReason;
		static IntPtr id_setCloseReason_Ljava_lang_String_;
		/// <summary>
		/// It calls Java methods rather than reading a field, so any logic in the Java
		/// getCloseReason and setCloseReason runs.
		/// </summary>
		public virtual unsafe string CloseReason {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='getCloseReason' and count(parameter)=0]"
			[Register ("getCloseReason", "()Ljava/lang/String;", "GetGetCloseReasonHandler")]
			get {
				if (id_getCloseReason == IntPtr.Zero)
					id_getCloseReason = JNIEnv.GetMethodID (class_ref, "getCloseReason", "()Ljava/lang/String;");
				// For a subclass, the call must be nonvirtual against ThresholdClass. A virtual
				// call would dispatch to the Java peer's override, come back through
				// n_GetCloseReason into the C# override, and recurse. On that path the method ID
				// is looked up on every call instead of cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCloseReason), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCloseReason", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='setCloseReason' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCloseReason", "(Ljava/lang/String;)V", "GetSetCloseReason_Ljava_lang_String_Handler")]
			set {
				// The setter's method ID is cached separately from the getter's.
				if (id_setCloseReason_Ljava_lang_String_ == IntPtr.Zero)
					id_setCloseReason_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCloseReason", "(Ljava/lang/String;)V");
				// The temporary Java string is released in the finally block whether or not the
				// Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-element argument array on the stack; it is valid only inside this
					// frame, and that is all the synchronous JNI call needs.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same rule as the getter: virtual dispatch for the exact type, nonvirtual to
					// the base implementation for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCloseReason_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCloseReason", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getConCloseDate. This property has no setter, so there is
		/// no matching set callback.
		/// </summary>
		static Delegate cb_getConCloseDate;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime through the Register attribute on ConCloseDate's getter.
		/// </summary>
		static Delegate GetGetConCloseDateHandler ()
		{
			if (cb_getConCloseDate == null)
				cb_getConCloseDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetConCloseDate);
			return cb_getConCloseDate;
		}

		/// <summary>
		/// Returns the C# (possibly overridden) ConCloseDate value to the Java caller as a long.
		/// </summary>
		static long n_GetConCloseDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConCloseDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java getConCloseDate, with signature "()J" returning long.
		/// </summary>
		static IntPtr id_getConCloseDate;
		public virtual unsafe long ConCloseDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='getConCloseDate' and count(parameter)=0]"
			[Register ("getConCloseDate", "()J", "GetGetConCloseDateHandler")]
			get {
				// Resolved once, then reused on the exact-type path.
				if (id_getConCloseDate == IntPtr.Zero)
					id_getConCloseDate = JNIEnv.GetMethodID (class_ref, "getConCloseDate", "()J");
				// Subclass calls go nonvirtually to the Java base implementation to avoid
				// re-entering a C# override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getConCloseDate);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConCloseDate", "()J"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getConStopDate. Like ConCloseDate, this property is
		/// read-only.
		/// </summary>
		static Delegate cb_getConStopDate;
#pragma warning disable 0169
		/// <summary>
		/// Handler the runtime uses to route Java getConStopDate calls to C#.
		/// </summary>
		static Delegate GetGetConStopDateHandler ()
		{
			if (cb_getConStopDate == null)
				cb_getConStopDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetConStopDate);
			return cb_getConStopDate;
		}

		/// <summary>
		/// Looks up the wrapper without taking ownership and returns its ConStopDate.
		/// </summary>
		static long n_GetConStopDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConStopDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java getConStopDate.
		/// </summary>
		static IntPtr id_getConStopDate;
		public virtual unsafe long ConStopDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='getConStopDate' and count(parameter)=0]"
			[Register ("getConStopDate", "()J", "GetGetConStopDateHandler")]
			get {
				// Lazily resolved on the first read.
				if (id_getConStopDate == IntPtr.Zero)
					id_getConStopDate = JNIEnv.GetMethodID (class_ref, "getConStopDate", "()J");
				// Virtual call for the exact type, nonvirtual base call for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getConStopDate);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConStopDate", "()J"));
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getRet.
		/// </summary>
		static Delegate cb_getRet;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in Ret's getter Register attribute.
		/// </summary>
		static Delegate GetGetRetHandler ()
		{
			if (cb_getRet == null)
				cb_getRet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRet);
			return cb_getRet;
		}

		/// <summary>
		/// Returns the C# Ret value, which JNI passes back to Java as a boolean.
		/// </summary>
		static bool n_GetRet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java's setRet(boolean); the "Z" suffix is the parameter's
		/// JNI signature.
		/// </summary>
		static Delegate cb_setRet_Z;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and reused afterwards.
		/// </summary>
		static Delegate GetSetRet_ZHandler ()
		{
			if (cb_setRet_Z == null)
				cb_setRet_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRet_Z);
			return cb_setRet_Z;
		}

		/// <summary>
		/// The boolean arrives by value, so there is no reference to release. It is assigned
		/// through the C# setter so an override sees it.
		/// </summary>
		static void n_SetRet_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ret = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter method IDs, cached separately.
		/// </summary>
		static IntPtr id_getRet;
		static IntPtr id_setRet_Z;
		/// <summary>
		/// Calls Java getRet and setRet rather than touching any field.
		/// </summary>
		public virtual unsafe bool Ret {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='getRet' and count(parameter)=0]"
			[Register ("getRet", "()Z", "GetGetRetHandler")]
			get {
				if (id_getRet == IntPtr.Zero)
					id_getRet = JNIEnv.GetMethodID (class_ref, "getRet", "()Z");
				// The exact type calls virtually; a subclass calls the Java base method to avoid
				// looping back into its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getRet);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRet", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='setRet' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRet", "(Z)V", "GetSetRet_ZHandler")]
			set {
				if (id_setRet_Z == IntPtr.Zero)
					id_setRet_Z = JNIEnv.GetMethodID (class_ref, "setRet", "(Z)V");
				// The bool is packed into a single JValue for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch split as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRet_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRet", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's onCloseConnect.
		/// </summary>
		static Delegate cb_onCloseConnect;
#pragma warning disable 0169
		/// <summary>
		/// Lets Java calls to onCloseConnect reach a C# override.
		/// </summary>
		static Delegate GetOnCloseConnectHandler ()
		{
			if (cb_onCloseConnect == null)
				cb_onCloseConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCloseConnect);
			return cb_onCloseConnect;
		}

		/// <summary>
		/// Finds the wrapper for the Java object and invokes the C# OnCloseConnect, which may be
		/// overridden.
		/// </summary>
		static void n_OnCloseConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseConnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCloseConnect, resolved on the first call.
		/// </summary>
		static IntPtr id_onCloseConnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='onCloseConnect' and count(parameter)=0]"
		[Register ("onCloseConnect", "()V", "GetOnCloseConnectHandler")]
		public virtual unsafe void OnCloseConnect ()
		{
			if (id_onCloseConnect == IntPtr.Zero)
				id_onCloseConnect = JNIEnv.GetMethodID (class_ref, "onCloseConnect", "()V");
			// With no override in play, a virtual Java call runs the Java implementation. For
			// subclasses, a nonvirtual call prevents recursion through n_OnCloseConnect.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCloseConnect);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCloseConnect", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for Java's onConnectStop.
		/// </summary>
		static Delegate cb_onConnectStop;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnConnectStop's Register attribute.
		/// </summary>
		static Delegate GetOnConnectStopHandler ()
		{
			if (cb_onConnectStop == null)
				cb_onConnectStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnectStop);
			return cb_onConnectStop;
		}

		/// <summary>
		/// Routes the Java call to the C# OnConnectStop on the matching wrapper.
		/// </summary>
		static void n_OnConnectStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectStop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onConnectStop.
		/// </summary>
		static IntPtr id_onConnectStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='onConnectStop' and count(parameter)=0]"
		[Register ("onConnectStop", "()V", "GetOnConnectStopHandler")]
		public virtual unsafe void OnConnectStop ()
		{
			if (id_onConnectStop == IntPtr.Zero)
				id_onConnectStop = JNIEnv.GetMethodID (class_ref, "onConnectStop", "()V");
			// Virtual call for the exact type, nonvirtual base call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onConnectStop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectStop", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for Java's onPingCBReceive.
		/// </summary>
		static Delegate cb_onPingCBReceive;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the native entry point for onPingCBReceive overrides.
		/// </summary>
		static Delegate GetOnPingCBReceiveHandler ()
		{
			if (cb_onPingCBReceive == null)
				cb_onPingCBReceive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPingCBReceive);
			return cb_onPingCBReceive;
		}

		/// <summary>
		/// Forwards the Java call to the wrapper's OnPingCBReceive.
		/// </summary>
		static void n_OnPingCBReceive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPingCBReceive ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPingCBReceive.
		/// </summary>
		static IntPtr id_onPingCBReceive;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='onPingCBReceive' and count(parameter)=0]"
		[Register ("onPingCBReceive", "()V", "GetOnPingCBReceiveHandler")]
		public virtual unsafe void OnPingCBReceive ()
		{
			if (id_onPingCBReceive == IntPtr.Zero)
				id_onPingCBReceive = JNIEnv.GetMethodID (class_ref, "onPingCBReceive", "()V");
			// Dispatch rule shared by all methods here: virtual when GetType() equals
			// ThresholdType, otherwise nonvirtual on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPingCBReceive);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPingCBReceive", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for Java's onSendPing.
		/// </summary>
		static Delegate cb_onSendPing;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnSendPing's Register attribute.
		/// </summary>
		static Delegate GetOnSendPingHandler ()
		{
			if (cb_onSendPing == null)
				cb_onSendPing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSendPing);
			return cb_onSendPing;
		}

		/// <summary>
		/// Forwards the Java call to the C# OnSendPing.
		/// </summary>
		static void n_OnSendPing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSendPing ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSendPing.
		/// </summary>
		static IntPtr id_onSendPing;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='onSendPing' and count(parameter)=0]"
		[Register ("onSendPing", "()V", "GetOnSendPingHandler")]
		public virtual unsafe void OnSendPing ()
		{
			if (id_onSendPing == IntPtr.Zero)
				id_onSendPing = JNIEnv.GetMethodID (class_ref, "onSendPing", "()V");
			// Subclasses reach the Java base implementation nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSendPing);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSendPing", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for Java's onStartConnect.
		/// </summary>
		static Delegate cb_onStartConnect;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in OnStartConnect's Register attribute.
		/// </summary>
		static Delegate GetOnStartConnectHandler ()
		{
			if (cb_onStartConnect == null)
				cb_onStartConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartConnect);
			return cb_onStartConnect;
		}

		/// <summary>
		/// Forwards the Java call to the C# OnStartConnect.
		/// </summary>
		static void n_OnStartConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartConnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onStartConnect.
		/// </summary>
		static IntPtr id_onStartConnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='onStartConnect' and count(parameter)=0]"
		[Register ("onStartConnect", "()V", "GetOnStartConnectHandler")]
		public virtual unsafe void OnStartConnect ()
		{
			if (id_onStartConnect == IntPtr.Zero)
				id_onStartConnect = JNIEnv.GetMethodID (class_ref, "onStartConnect", "()V");
			// Virtual call for the exact type, nonvirtual base call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onStartConnect);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartConnect", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for Java's setCloseType(int).
		/// </summary>
		static Delegate cb_setCloseType_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SetCloseType's Register attribute.
		/// </summary>
		static Delegate GetSetCloseType_IHandler ()
		{
			if (cb_setCloseType_I == null)
				cb_setCloseType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCloseType_I);
			return cb_setCloseType_I;
		}

		/// <summary>
		/// The int argument passes straight through to the C# SetCloseType.
		/// </summary>
		static void n_SetCloseType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCloseType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java's setConnectType(String).
		/// </summary>
		static Delegate cb_setConnectType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SetConnectType's Register attribute.
		/// </summary>
		static Delegate GetSetConnectType_Ljava_lang_String_Handler ()
		{
			if (cb_setConnectType_Ljava_lang_String_ == null)
				cb_setConnectType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnectType_Ljava_lang_String_);
			return cb_setConnectType_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument is converted without taking ownership, since the Java caller keeps its
		/// reference.
		/// </summary>
		static void n_SetConnectType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConnectType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setCloseType with signature "(I)V".
		/// </summary>
		static IntPtr id_setCloseType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='setCloseType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCloseType", "(I)V", "GetSetCloseType_IHandler")]
		public virtual unsafe void SetCloseType (int p0)
		{
			// Resolved once, on the first call.
			if (id_setCloseType_I == IntPtr.Zero)
				id_setCloseType_I = JNIEnv.GetMethodID (class_ref, "setCloseType", "(I)V");
			// The int is passed in a one-element stack array of JValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCloseType_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCloseType", "(I)V"), __args);
		}

		/// <summary>
		/// Method ID for setConnectType, which takes a Java String.
		/// </summary>
		static IntPtr id_setConnectType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='setConnectType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setConnectType", "(Ljava/lang/String;)V", "GetSetConnectType_Ljava_lang_String_Handler")]
		public virtual unsafe void SetConnectType (string p0)
		{
			if (id_setConnectType_Ljava_lang_String_ == IntPtr.Zero)
				id_setConnectType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setConnectType", "(Ljava/lang/String;)V");
			// The C# string becomes a temporary Java string for the call. The finally block
			// releases it even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for the exact type, nonvirtual base call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setConnectType_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnectType", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's setFailReason(int).
		/// </summary>
		static Delegate cb_setFailReason_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SetFailReason's Register attribute.
		/// </summary>
		static Delegate GetSetFailReason_IHandler ()
		{
			if (cb_setFailReason_I == null)
				cb_setFailReason_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFailReason_I);
			return cb_setFailReason_I;
		}

		/// <summary>
		/// Passes the Java int through to the C# SetFailReason.
		/// </summary>
		static void n_SetFailReason_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFailReason (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setFailReason.
		/// </summary>
		static IntPtr id_setFailReason_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='setFailReason' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFailReason", "(I)V", "GetSetFailReason_IHandler")]
		public virtual unsafe void SetFailReason (int p0)
		{
			if (id_setFailReason_I == IntPtr.Zero)
				id_setFailReason_I = JNIEnv.GetMethodID (class_ref, "setFailReason", "(I)V");
			// Packs the int argument for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFailReason_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFailReason", "(I)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for Java's setRetryTimes(int).
		/// </summary>
		static Delegate cb_setRetryTimes_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SetRetryTimes's Register attribute.
		/// </summary>
		static Delegate GetSetRetryTimes_IHandler ()
		{
			if (cb_setRetryTimes_I == null)
				cb_setRetryTimes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRetryTimes_I);
			return cb_setRetryTimes_I;
		}

		/// <summary>
		/// Passes the Java int through to the C# SetRetryTimes.
		/// </summary>
		static void n_SetRetryTimes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.UT.Monitor.SessionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRetryTimes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setRetryTimes.
		/// </summary>
		static IntPtr id_setRetryTimes_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.ut.monitor']/class[@name='SessionMonitor']/method[@name='setRetryTimes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRetryTimes", "(I)V", "GetSetRetryTimes_IHandler")]
		public virtual unsafe void SetRetryTimes (int p0)
		{
			if (id_setRetryTimes_I == IntPtr.Zero)
				id_setRetryTimes_I = JNIEnv.GetMethodID (class_ref, "setRetryTimes", "(I)V");
			// Packs the int into a JValue; which Java implementation runs depends on the dispatch
			// check that follows.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRetryTimes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRetryTimes", "(I)V"), __args);
		}
	}
}

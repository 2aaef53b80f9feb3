/*
 * Wraps the Java class com/norvalia/accs/utl/BaseMonitor, a StatObject subtype, so managed code
 * can create it, subclass it and call it through JNI. The string constants mirror Java static
 * fields and give metric and module names as plain values. The no-argument constructor creates the
 * Java peer. CheckString forwards to the Java checkString method, and Java reaches a managed
 * override through the registered handler and its n_ callback. JNI class and method IDs are looked
 * up on first use and cached in static fields shared by all instances.
 */
using System;
using System.Text;
using Android.Accounts;
using Android.App;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Umeng.Message;
using Org.Json;

namespace Com.Norvalia.Accs.Utl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']"
	[global::Android.Runtime.RegisterAttribute ("com/norvalia/accs/utl/BaseMonitor", DoNotGenerateAcw=true)]
	public abstract class BaseMonitor : global::Anet.Channel.Statist.StatObject {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='ALARM_MSG_ROUTING_RATE']"
		[Register ("ALARM_MSG_ROUTING_RATE")]
		public  const string AlarmMsgRoutingRate = "ele_routing_rate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='ALARM_POINT_AUTH']"
		[Register ("ALARM_POINT_AUTH")]
		public  const string AlarmPointAuth = "auth";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='ALARM_POINT_CONNECT']"
		[Register ("ALARM_POINT_CONNECT")]
		public  const string AlarmPointConnect = "connect";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='ALARM_POINT_REQUEST']"
		[Register ("ALARM_POINT_REQUEST")]
		public  const string AlarmPointRequest = "Request_Success_Rate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='ALARM_POINT_REQ_ERROR']"
		[Register ("ALARM_POINT_REQ_ERROR")]
		public  const string AlarmPointReqError = "send_fail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_ACK']"
		[Register ("COUNT_ACK")]
		public  const string CountAck = "ack";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_AGOO_ACK']"
		[Register ("COUNT_AGOO_ACK")]
		public  const string CountAgooAck = "agoo_ack";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_AGOO_ARRIVE']"
		[Register ("COUNT_AGOO_ARRIVE")]
		public  const string CountAgooArrive = "agoo_arrive";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_AGOO_ARRIVE_ID']"
		[Register ("COUNT_AGOO_ARRIVE_ID")]
		public  const string CountAgooArriveId = "agoo_arrive_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_AGOO_ARRIVE_REAL_ID']"
		[Register ("COUNT_AGOO_ARRIVE_REAL_ID")]
		public  const string CountAgooArriveRealId = "agoo_arrive_real_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_AGOO_CLICK']"
		[Register ("COUNT_AGOO_CLICK")]
		public  const string CountAgooClick = "agoo_click";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_AGOO_FAIL_ACK']"
		[Register ("COUNT_AGOO_FAIL_ACK")]
		public  const string CountAgooFailAck = "agoo_fail_ack";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_AGOO_REPORT_ID']"
		[Register ("COUNT_AGOO_REPORT_ID")]
		public  const string CountAgooReportId = "agoo_report_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_AGOO_SUCCESS_ACK']"
		[Register ("COUNT_AGOO_SUCCESS_ACK")]
		public  const string CountAgooSuccessAck = "agoo_success_ack";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_BUSINESS_ACK_FAIL']"
		[Register ("COUNT_BUSINESS_ACK_FAIL")]
		public  const string CountBusinessAckFail = "bizAckFail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_BUSINESS_ACK_SUCC']"
		[Register ("COUNT_BUSINESS_ACK_SUCC")]
		public  const string CountBusinessAckSucc = "bizAckSucc";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_ELECTION_OVER_MAX']"
		[Register ("COUNT_ELECTION_OVER_MAX")]
		public  const string CountElectionOverMax = "ele_over_max_times";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_ELECTION_PKG_TIMES']"
		[Register ("COUNT_ELECTION_PKG_TIMES")]
		public  const string CountElectionPkgTimes = "ele_pkg_times";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_ELECTION_START_TIMES']"
		[Register ("COUNT_ELECTION_START_TIMES")]
		public  const string CountElectionStartTimes = "ele_start_times";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_ERROR']"
		[Register ("COUNT_ERROR")]
		public  const string CountError = "error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_POINT_DNS']"
		[Register ("COUNT_POINT_DNS")]
		public  const string CountPointDns = "dns";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_POINT_RESEND']"
		[Register ("COUNT_POINT_RESEND")]
		public  const string CountPointResend = "resend";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_POINT_SOFAIL']"
		[Register ("COUNT_POINT_SOFAIL")]
		public  const string CountPointSofail = "sofail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_POINT_TO_BUSS']"
		[Register ("COUNT_POINT_TO_BUSS")]
		public  const string CountPointToBuss = "to_buss";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='COUNT_SERVICE_ALIVE']"
		[Register ("COUNT_SERVICE_ALIVE")]
		public  const string CountServiceAlive = "service_alive";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='MODULE']"
		[Register ("MODULE")]
		public  const string Module = "accs";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/field[@name='STAT_ELECTION_SUCC_RATE']"
		[Register ("STAT_ELECTION_SUCC_RATE")]
		public  const string StatElectionSuccRate = "ele_succ_rate";
		/// <summary>
		/// Cached class reference that FindClass fills on the first access to class_ref and reuses
		/// afterwards; the new modifier hides the same-named inherited field, so this class keeps
		/// its own reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/norvalia/accs/utl/BaseMonitor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own checkString implementation CheckString calls
		/// non-virtually when the runtime type differs from ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// CheckString compares this with GetType() to choose between a virtual and a non-virtual
		/// Java call; BaseMonitorInvoker overrides it with its own type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseMonitor); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given JNI reference.
		/// </summary>
		protected BaseMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the no-argument Java constructor, looked up once, on the first construction that
		/// instantiates the Java BaseMonitor directly.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/constructor[@name='BaseMonitor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BaseMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, construction stops here so that no second Java
			// object is made for this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object is created from the Java type registered
				// for that subclass, so Java calls on it can reach the managed overrides.
				if (GetType () != typeof (BaseMonitor)) {
					// StartCreateInstance returns a local reference, and TransferLocalRef lets
					// SetHandle take ownership of it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object; FinishCreateInstance then
					// runs its ()V constructor on the Handle already set, so the two calls must
					// stay in this order.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Otherwise the Java BaseMonitor itself is instantiated, with the constructor ID
				// fetched once and cached.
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
		/// Delegate through which Java calls of checkString reach managed code; the static field
		/// keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_checkString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of CheckString, so the runtime asks it
		/// for the callback when a managed override of checkString is registered.
		/// </summary>
		static Delegate GetCheckString_Ljava_lang_String_Handler ()
		{
			if (cb_checkString_Ljava_lang_String_ == null)
				cb_checkString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckString_Ljava_lang_String_);
			return cb_checkString_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls checkString on an object whose managed type overrides CheckString:
		/// it finds the managed wrapper for native__this, converts the Java string argument, calls
		/// the virtual CheckString and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_CheckString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used for both references because they belong to the calling Java
			// frame and must not be released here.
			BaseMonitor __this = global::Java.Lang.Object.GetObject<BaseMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString yields a local reference that goes back to Java as the return value.
			return JNIEnv.NewString (__this.CheckString (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of checkString on the Java BaseMonitor class, resolved on the first call and
		/// reused after that.
		/// </summary>
		static IntPtr id_checkString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs.utl']/class[@name='BaseMonitor']/method[@name='checkString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkString", "(Ljava/lang/String;)Ljava/lang/String;", "GetCheckString_Ljava_lang_String_Handler")]
		public virtual unsafe string CheckString (string p0)
		{
			if (id_checkString_Ljava_lang_String_ == IntPtr.Zero)
				id_checkString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkString", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument becomes a Java string local reference, which the finally block releases
			// whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single JValue slot on the stack holds the one argument and needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// When the runtime type is exactly ThresholdType, as with BaseMonitorInvoker, the
				// call dispatches virtually in Java. For a managed subclass, the Java BaseMonitor
				// implementation is called non-virtually, so a managed override that calls
				// base.CheckString does not loop back into itself. In both cases TransferLocalRef
				// releases the returned reference after conversion.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_checkString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkString", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}

/*
 * Exposes a Java error-code class and its nested Java enum to managed code through JNI. The outer
 * class carries the integer codes as C# constants and forwards two static helpers to the Java
 * class: one turns an int into an INIT_ERROR value, and one returns a boolean for an int.
 * INIT_ERROR wraps each enum constant as a static property that reads the Java static field, and
 * adds calls for a constant's code, lookup by name and the full list. Every JNI call gets its
 * class handle through class_ref and caches its method or field ID in a static IntPtr on first
 * use, so later calls skip the lookup. Java local references that come back are handed to the
 * wrapper layer with TransferLocalRef, which takes them over.
 */
using System;
using Android.Runtime;

namespace Com.Norvalia.Accs {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']"
	[global::Android.Runtime.Register ("com/norvalia/accs/ErrorCode", DoNotGenerateAcw=true)]
	public class ErrorCode : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='ACCS_DISABLEED']"
		[global::Android.Runtime.Register ("ACCS_DISABLEED")]
		public const int AccsDisableed = (int) -17;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='APPKEY_NULL']"
		[global::Android.Runtime.Register ("APPKEY_NULL")]
		public const int AppkeyNull = (int) -14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='APPRECEIVER_NULL']"
		[global::Android.Runtime.Register ("APPRECEIVER_NULL")]
		public const int AppreceiverNull = (int) -16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='APPSECRET_NULL']"
		[global::Android.Runtime.Register ("APPSECRET_NULL")]
		public const int AppsecretNull = (int) -15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='APP_NOT_BIND']"
		[global::Android.Runtime.Register ("APP_NOT_BIND")]
		public const int AppNotBind = (int) 300;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='AUTH_EXCEPTION']"
		[global::Android.Runtime.Register ("AUTH_EXCEPTION")]
		public const int AuthException = (int) -7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='AUTH_PARAM_ERROR']"
		[global::Android.Runtime.Register ("AUTH_PARAM_ERROR")]
		public const int AuthParamError = (int) -6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='CON_DISCONNECTED']"
		[global::Android.Runtime.Register ("CON_DISCONNECTED")]
		public const int ConDisconnected = (int) -10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='DM_APPKEY_INVALID']"
		[global::Android.Runtime.Register ("DM_APPKEY_INVALID")]
		public const int DmAppkeyInvalid = (int) 303;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='DM_DEVICEID_INVALID']"
		[global::Android.Runtime.Register ("DM_DEVICEID_INVALID")]
		public const int DmDeviceidInvalid = (int) 302;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='DM_PACKAGENAME_INVALID']"
		[global::Android.Runtime.Register ("DM_PACKAGENAME_INVALID")]
		public const int DmPackagenameInvalid = (int) 304;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='DM_TAIR_ERROR']"
		[global::Android.Runtime.Register ("DM_TAIR_ERROR")]
		public const int DmTairError = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='MESSAGE_HOST_NULL']"
		[global::Android.Runtime.Register ("MESSAGE_HOST_NULL")]
		public const int MessageHostNull = (int) -5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='MESSAGE_QUEUE_FULL']"
		[global::Android.Runtime.Register ("MESSAGE_QUEUE_FULL")]
		public const int MessageQueueFull = (int) 70008;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='MESSAGE_TOO_LARGE']"
		[global::Android.Runtime.Register ("MESSAGE_TOO_LARGE")]
		public const int MessageTooLarge = (int) -4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='NETWORK_FAIL']"
		[global::Android.Runtime.Register ("NETWORK_FAIL")]
		public const int NetworkFail = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='NO_NETWORK']"
		[global::Android.Runtime.Register ("NO_NETWORK")]
		public const int NoNetwork = (int) -13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='PARAMETER_ERROR']"
		[global::Android.Runtime.Register ("PARAMETER_ERROR")]
		public const int ParameterError = (int) -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='PING_TIME_OUT']"
		[global::Android.Runtime.Register ("PING_TIME_OUT")]
		public const int PingTimeOut = (int) -12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='REQ_TIME_OUT']"
		[global::Android.Runtime.Register ("REQ_TIME_OUT")]
		public const int ReqTimeOut = (int) -9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='SERVICE_NOT_AVAILABLE']"
		[global::Android.Runtime.Register ("SERVICE_NOT_AVAILABLE")]
		public const int ServiceNotAvailable = (int) -3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='SERVIER_ANTI_BRUSH']"
		[global::Android.Runtime.Register ("SERVIER_ANTI_BRUSH")]
		public const int ServierAntiBrush = (int) 70022;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='SERVIER_HIGH_LIMIT']"
		[global::Android.Runtime.Register ("SERVIER_HIGH_LIMIT")]
		public const int ServierHighLimit = (int) 70021;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='SERVIER_HIGH_LIMIT_BRUSH']"
		[global::Android.Runtime.Register ("SERVIER_HIGH_LIMIT_BRUSH")]
		public const int ServierHighLimitBrush = (int) 70023;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='SERVIER_LOW_LIMIT']"
		[global::Android.Runtime.Register ("SERVIER_LOW_LIMIT")]
		public const int ServierLowLimit = (int) 70020;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='SESSION_NULL']"
		[global::Android.Runtime.Register ("SESSION_NULL")]
		public const int SessionNull = (int) -11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='SUCCESS']"
		[global::Android.Runtime.Register ("SUCCESS")]
		public const int Success = (int) 200;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/field[@name='UNKNOWN_ERROR']"
		[global::Android.Runtime.Register ("UNKNOWN_ERROR")]
		public const int UnknownError = (int) -8;

		/// <summary>
		/// Cached JNI handle for com/norvalia/accs/ErrorCode, zero until class_ref is first read,
		/// then shared by every call in the outer class; INIT_ERROR declares its own field of the
		/// same name, so the two caches stay separate.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every member of the outer class that talks to Java reaches the class through this
		/// property rather than through java_class_handle directly, so the lookup happens on first
		/// need.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument looks the class up while java_class_handle is
				// still zero and stores the result there, so later reads return the stored handle
				// without a new lookup.
				return JNIEnv.FindClass ("com/norvalia/accs/ErrorCode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, using the same
		/// cached handle as the static calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the managed type that corresponds exactly to the Java class
		/// above, as opposed to any managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ErrorCode); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer states
		/// whether this wrapper takes over that reference, for example TransferLocalRef makes it
		/// take ownership of a local reference.
		/// </summary>
		protected ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, filled on the first direct construction
		/// of ErrorCode itself and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/constructor[@name='ErrorCode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ErrorCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a nonzero Handle here means a Java object is
			// already bound to this instance and creating another one would give it a second peer.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer class. The instance is therefore created
			// from the subclass type and its "()V" constructor, not from
			// com/norvalia/accs/ErrorCode.
			if (GetType () != typeof (ErrorCode)) {
				// StartCreateInstance allocates the Java object, and SetHandle with
				// TransferLocalRef makes this wrapper the owner of the returned local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated just above; both steps are
				// needed before the instance is usable.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the path below from allocating a second Java object of the
				// base class.
				return;
			}

			// One-time lookup; if two threads race here, both fetch the ID of the same
			// constructor, so whichever store wins is correct.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Same two-step creation as the subclass branch, but driven by the cached class handle
			// and constructor ID instead of the runtime type.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID of the static Java convertError(int), filled on the first call to
		/// ConvertError.
		/// </summary>
		static IntPtr id_convertError_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/method[@name='convertError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convertError", "(I)Lcom/norvalia/accs/ErrorCode$INIT_ERROR;", "")]
		public static unsafe global::Com.Norvalia.Accs.ErrorCode.INIT_ERROR ConvertError (int p0)
		{
			// The signature string must match the Java method exactly, including the return type
			// ErrorCode$INIT_ERROR, or the lookup fails.
			if (id_convertError_I == IntPtr.Zero)
				id_convertError_I = JNIEnv.GetStaticMethodID (class_ref, "convertError", "(I)Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
			// The one-slot argument buffer lives on the stack for this call only, which is why the
			// method is unsafe; no heap allocation is made per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			
			// The Java method returns a local reference that GetObject wraps as INIT_ERROR and
			// takes over. For ConvertError(200) the Java side alone decides which enum value
			// matches 200; nothing here ties the Success constant to INIT_ERROR.Success.
			return Java.Lang.Object.GetObject<global::Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertError_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID of the static Java isChannelError(int), cached on first use.
		/// </summary>
		static IntPtr id_isChannelError_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode']/method[@name='isChannelError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isChannelError", "(I)Z", "")]
		public static unsafe bool IsChannelError (int p0)
		{
			// "(I)Z" means one int argument and a Java boolean result, which is why
			// CallStaticBooleanMethod is used below.
			if (id_isChannelError_I == IntPtr.Zero)
				id_isChannelError_I = JNIEnv.GetStaticMethodID (class_ref, "isChannelError", "(I)Z");
			// Same stack-allocated single-argument buffer as in ConvertError.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			
			// The Java boolean comes back as a C# bool; which codes count as true is decided
			// entirely by the Java method.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isChannelError_I, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']"
		[global::Android.Runtime.Register ("com/norvalia/accs/ErrorCode$INIT_ERROR", DoNotGenerateAcw=true)]
		public sealed class INIT_ERROR : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='APPKEY_NULL']"
			[Register ("APPKEY_NULL")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR AppkeyNull {
				// Each read of this property performs a JNI static field read; only the field ID
				// is cached, not the INIT_ERROR value.
				get {
					// The field ID is looked up once against INIT_ERROR's own class_ref, not the
					// outer class's, because the field belongs to the nested Java class.
					if (APPKEY_NULL_jfieldId == IntPtr.Zero)
						APPKEY_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPKEY_NULL", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					// GetStaticObjectField returns a local reference to the enum constant, and
					// GetObject wraps it while taking over that reference; the sibling properties
					// below follow the same steps with their own field names and ID fields.
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, APPKEY_NULL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID cache for AppkeyNull; it starts at zero, so its position after the property
			/// makes no difference.
			/// </summary>
			static IntPtr APPKEY_NULL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='APPRECEIVER_NULL']"
			[Register ("APPRECEIVER_NULL")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR AppreceiverNull {
				get {
					// Same lazy lookup as AppkeyNull, keyed on the Java field name
					// APPRECEIVER_NULL.
					if (APPRECEIVER_NULL_jfieldId == IntPtr.Zero)
						APPRECEIVER_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPRECEIVER_NULL", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, APPRECEIVER_NULL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr APPRECEIVER_NULL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='APPSECRET_NULL']"
			[Register ("APPSECRET_NULL")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR AppsecretNull {
				get {
					// The Java field name passed here has to match the Java enum exactly; the C#
					// property name AppsecretNull is not used in the lookup.
					if (APPSECRET_NULL_jfieldId == IntPtr.Zero)
						APPSECRET_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPSECRET_NULL", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, APPSECRET_NULL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr APPSECRET_NULL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='CONN_INVALID']"
			[Register ("CONN_INVALID")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR ConnInvalid {
				get {
					// Same pattern; the ID for CONN_INVALID is cached in its own field declared
					// just below.
					if (CONN_INVALID_jfieldId == IntPtr.Zero)
						CONN_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONN_INVALID", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, CONN_INVALID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr CONN_INVALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='NO_CONNECTTION']"
			[Register ("NO_CONNECTTION")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR NoConnecttion {
				get {
					// The string "NO_CONNECTTION" is the exact Java field name and must stay
					// spelled this way for GetStaticFieldID to find the field.
					if (NO_CONNECTTION_jfieldId == IntPtr.Zero)
						NO_CONNECTTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_CONNECTTION", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, NO_CONNECTTION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr NO_CONNECTTION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='NO_NETWORK']"
			[Register ("NO_NETWORK")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR NoNetwork {
				get {
					// INIT_ERROR.NoNetwork is an enum object, unlike the outer int constant
					// NoNetwork, so the two cannot be compared directly.
					if (NO_NETWORK_jfieldId == IntPtr.Zero)
						NO_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_NETWORK", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, NO_NETWORK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr NO_NETWORK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='REQ_TIME_OUT']"
			[Register ("REQ_TIME_OUT")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR ReqTimeOut {
				get {
					// Same lookup, for REQ_TIME_OUT; the outer class's ReqTimeOut constant is a
					// separate int.
					if (REQ_TIME_OUT_jfieldId == IntPtr.Zero)
						REQ_TIME_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REQ_TIME_OUT", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, REQ_TIME_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr REQ_TIME_OUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='SERVER_APPKEY_INVALID']"
			[Register ("SERVER_APPKEY_INVALID")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR ServerAppkeyInvalid {
				get {
					// Same pattern for SERVER_APPKEY_INVALID with its own cached field ID.
					if (SERVER_APPKEY_INVALID_jfieldId == IntPtr.Zero)
						SERVER_APPKEY_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_APPKEY_INVALID", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, SERVER_APPKEY_INVALID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SERVER_APPKEY_INVALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='SERVER_DEVICEID_INVALID']"
			[Register ("SERVER_DEVICEID_INVALID")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR ServerDeviceidInvalid {
				get {
					// Same pattern for SERVER_DEVICEID_INVALID.
					if (SERVER_DEVICEID_INVALID_jfieldId == IntPtr.Zero)
						SERVER_DEVICEID_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_DEVICEID_INVALID", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, SERVER_DEVICEID_INVALID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SERVER_DEVICEID_INVALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='SERVER_PACKAGENAME_INVALID']"
			[Register ("SERVER_PACKAGENAME_INVALID")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR ServerPackagenameInvalid {
				get {
					// Same pattern for SERVER_PACKAGENAME_INVALID.
					if (SERVER_PACKAGENAME_INVALID_jfieldId == IntPtr.Zero)
						SERVER_PACKAGENAME_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_PACKAGENAME_INVALID", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, SERVER_PACKAGENAME_INVALID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SERVER_PACKAGENAME_INVALID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='SERVER_TAIR_ERROR']"
			[Register ("SERVER_TAIR_ERROR")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR ServerTairError {
				get {
					// Same pattern for SERVER_TAIR_ERROR.
					if (SERVER_TAIR_ERROR_jfieldId == IntPtr.Zero)
						SERVER_TAIR_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_TAIR_ERROR", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, SERVER_TAIR_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SERVER_TAIR_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR Success {
				get {
					// Reads the Java SUCCESS constant; to compare with the outer int Success, use
					// the ErrorCode property of the returned value.
					if (SUCCESS_jfieldId == IntPtr.Zero)
						SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SUCCESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/field[@name='UNKNOWN_ERROR']"
			[Register ("UNKNOWN_ERROR")]
			public static Com.Norvalia.Accs.ErrorCode.INIT_ERROR UnknownError {
				get {
					// Same pattern for UNKNOWN_ERROR, the last of the enum constants exposed here.
					if (UNKNOWN_ERROR_jfieldId == IntPtr.Zero)
						UNKNOWN_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_ERROR", "Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
					return Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr UNKNOWN_ERROR_jfieldId;
			/// <summary>
			/// Class handle cache for the nested Java class, separate from the outer class's field
			/// of the same name, and shared by every member of INIT_ERROR.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The "$" in the name is the JNI binary-name separator for a nested class;
					// without it the lookup would fail.
					return JNIEnv.FindClass ("com/norvalia/accs/ErrorCode$INIT_ERROR", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base at the nested enum's Java class rather than the outer ErrorCode
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (INIT_ERROR); }
			}

			/// <summary>
			/// Internal, so only the wrapper layer creates instances; callers obtain values from
			/// the static properties, ConvertError, ValueOf or Values.
			/// </summary>
			internal INIT_ERROR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/method[@name='getErrorCode' and count(parameter)=0]"
			static IntPtr id_getErrorCode;
			/// <summary>
			/// Inside INIT_ERROR the simple name ErrorCode refers to this property, which is why
			/// the enclosing type is always written with its full namespace in this class.
			/// </summary>
			public int ErrorCode {
				// The Register attribute on the getter ties this property to the Java instance
				// method getErrorCode returning int.
				[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
				get {
					// The instance method ID is resolved against INIT_ERROR's class handle and
					// cached for all instances.
					if (id_getErrorCode == IntPtr.Zero)
						id_getErrorCode = JNIEnv.GetMethodID (class_ref, "getErrorCode", "()I");

					// Called on this instance's Handle, so it returns the code carried by this
					// particular enum constant.
					return JNIEnv.CallIntMethod (Handle, id_getErrorCode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/norvalia/accs/ErrorCode$INIT_ERROR;", "")]
			public static unsafe global::Com.Norvalia.Accs.ErrorCode.INIT_ERROR ValueOf (string p0)
			{
				// Method ID of the Java enum's static valueOf(String), cached on first call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");

				// NewString makes a Java copy of p0 and returns a local reference that this method
				// owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try ensures the string reference below is released whether valueOf returns
				// or throws.
				try {
					// One-slot argument buffer holding the Java string reference.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// By the Java enum contract valueOf needs the exact, case-sensitive Java
					// constant name, for example "SUCCESS" rather than "Success", and throws
					// IllegalArgumentException for a name that matches no constant.
					return global::Java.Lang.Object.GetObject<Com.Norvalia.Accs.ErrorCode.INIT_ERROR> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Local references are limited per JNI frame, so the string is released here
					// instead of waiting for the frame to end.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached method ID for valueOf, shared across calls.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.norvalia.accs']/class[@name='ErrorCode.INIT_ERROR']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/norvalia/accs/ErrorCode$INIT_ERROR;", "")]
			public static unsafe global::Com.Norvalia.Accs.ErrorCode.INIT_ERROR[] Values ()
			{
				// Method ID of the Java enum's static values(), cached on first call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/norvalia/accs/ErrorCode$INIT_ERROR;");
				// values() returns a new Java array of the constants in declaration order;
				// GetArray copies it into a new managed array of INIT_ERROR wrappers and takes
				// over the array reference, so changing the returned array leaves the enum
				// unchanged.
				return (global::Com.Norvalia.Accs.ErrorCode.INIT_ERROR[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Norvalia.Accs.ErrorCode.INIT_ERROR));
			}

			/// <summary>
			/// Cached method ID for values, zero until the first call.
			/// </summary>
			static IntPtr id_values;
		}
	}
}

/*
 * Lets managed code call a Java reporting class and its three nested Java enums through JNI. Each
 * wrapper finds its Java class once through a class_ref property, then looks up each method or
 * field ID on first use and keeps it in a static field. The outer class offers static calls that
 * report an SDK type with or without an extra map, read a report status, and turn logging on or
 * off. The nested types wrap Java enum constants, read from static fields, along with their
 * valueOf and values methods. Java references created along the way are deleted or handed to
 * wrappers that take ownership of them.
 */
using System;
using Android.Runtime;

namespace Com.Ixvonex.Sdk.Android.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter']"
	[global::Android.Runtime.Register ("com/ixvonex/sdk/android/utils/AMSDevReporter", DoNotGenerateAcw=true)]
	public class AMSDevReporter : global::Java.Lang.Object {
		/// <summary>
		/// Holds the global class reference that JNIEnv.FindClass fills in. The new modifier hides
		/// the member of the same name inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass gets the class reference through the ref field on the first call and returns
		/// that stored value on later calls. Every ID lookup and static call in this class goes
		/// through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ixvonex/sdk/android/utils/AMSDevReporter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tell an instance of
		/// this exact type from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AMSDevReporter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// the wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected AMSDevReporter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up on the first direct
		/// construction only.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter']/constructor[@name='AMSDevReporter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AMSDevReporter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor gets IntPtr.Zero. A non-zero Handle here means a Java peer is
			// already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// type with signature "()V", so the Java object matches that type rather than this
				// base class.
				if (GetType () != typeof (AMSDevReporter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation takes two steps: StartCreateInstance allocates the object, and
					// FinishCreateInstance runs its "()V" constructor on the handle that SetHandle
					// now owns.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// A zero ID means not yet resolved. It is looked up once, and later constructions
				// reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives the new local reference to this wrapper, so no separate
				// DeleteLocalRef follows.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the constructor found through id_ctor on the allocated object, which
				// finishes the plain, non-subclass path.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for the two-argument asyncReport overload. Its name encodes the
		/// JNI parameter types.
		/// </summary>
		static IntPtr id_asyncReport_Landroid_content_Context_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_;
		/// <summary>
		/// Cached ID for the three-argument overload. The overloads differ in signature, so each
		/// needs its own ID.
		/// </summary>
		static IntPtr id_asyncReport_Landroid_content_Context_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter']/method[@name='asyncReport' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.ixvonex.sdk.android.utils.AMSDevReporter.AMSSdkTypeEnum']]"
		[global::Android.Runtime.Register ("asyncReport", "(Landroid/content/Context;Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;)V", "")]
		public static unsafe void AsyncReport (global::Android.Content.Context p0, AMSDevReporter.AMSSdkTypeEnum p1)
		{
			// Resolved on the first call. The signature string must match the Java declaration
			// exactly, or GetStaticMethodID fails.
			if (id_asyncReport_Landroid_content_Context_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_ == IntPtr.Zero)
				id_asyncReport_Landroid_content_Context_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_ = JNIEnv.GetStaticMethodID (class_ref, "asyncReport", "(Landroid/content/Context;Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;)V");
			// The argument array lives on the stack for this call only. Its slots follow the
			// signature order: Context first, then the enum constant.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Called on the class reference, with no receiver. The Java method returns void, so
			// nothing comes back.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_asyncReport_Landroid_content_Context_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter']/method[@name='asyncReport' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.ixvonex.sdk.android.utils.AMSDevReporter.AMSSdkTypeEnum'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("asyncReport", "(Landroid/content/Context;Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;Ljava/util/Map;)V", "")]
		public static unsafe void AsyncReport (global::Android.Content.Context p0, AMSDevReporter.AMSSdkTypeEnum p1, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p2)
		{
			// Lazily resolves the ID for the map-taking overload, which adds Ljava/util/Map; to
			// the signature.
			if (id_asyncReport_Landroid_content_Context_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_Ljava_util_Map_ == IntPtr.Zero)
				id_asyncReport_Landroid_content_Context_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "asyncReport", "(Landroid/content/Context;Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;Ljava/util/Map;)V");
			// Builds a Java map local reference from the managed dictionary. It is deleted in the
			// finally block below because no wrapper takes ownership of it.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The raw map handle goes in the third slot, to match the Ljava/util/Map;
				// parameter.
				__args [2] = new JValue (native_p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_asyncReport_Landroid_content_Context_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_Ljava_util_Map_, __args);
			} finally {
				// Runs even when the Java call throws, so the map's local reference never outlives
				// this method.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for getReportStatus. That method takes an SDK type constant and returns a
		/// status constant.
		/// </summary>
		static IntPtr id_getReportStatus_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter']/method[@name='getReportStatus' and count(parameter)=1 and parameter[1][@type='com.ixvonex.sdk.android.utils.AMSDevReporter.AMSSdkTypeEnum']]"
		[global::Android.Runtime.Register ("getReportStatus", "(Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;)Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum;", "")]
		public static unsafe AMSDevReporter.AMSReportStatusEnum GetReportStatus (AMSDevReporter.AMSSdkTypeEnum p0)
		{
			// First use resolves the ID. The signature's return part names the nested
			// AMSReportStatusEnum class.
			if (id_getReportStatus_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_ == IntPtr.Zero)
				id_getReportStatus_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_ = JNIEnv.GetStaticMethodID (class_ref, "getReportStatus", "(Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;)Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject wraps the returned reference as an AMSReportStatusEnum. TransferLocalRef
			// makes the wrapper the owner of that local reference. A null Java result comes back
			// as null.
			return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSReportStatusEnum> (JNIEnv.CallStaticObjectMethod (class_ref, id_getReportStatus_Lcom_ixvonex_sdk_android_utils_AMSDevReporter_AMSSdkTypeEnum_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the static setLogEnabled(boolean) method.
		/// </summary>
		static IntPtr id_setLogEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter']/method[@name='setLogEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setLogEnabled", "(Z)V", "")]
		public static unsafe void SetLogEnabled (bool p0)
		{
			if (id_setLogEnabled_Z == IntPtr.Zero)
				id_setLogEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setLogEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool becomes a JNI boolean argument to match the "(Z)V" signature.
			__args [0] = new JValue (p0);
			// A static void call that changes state on the Java side only. This wrapper keeps no
			// copy of the flag.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLogEnabled_Z, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSReportStatusEnum']"
		[global::Android.Runtime.Register ("com/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum", DoNotGenerateAcw=true)]
		public sealed class AMSReportStatusEnum : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID of the REPORTED constant, resolved the first time the Reported getter runs.
			/// </summary>
			static IntPtr REPORTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSReportStatusEnum']/field[@name='REPORTED']"
			[global::Android.Runtime.Register ("REPORTED")]
			public static AMSDevReporter.AMSReportStatusEnum Reported {
				// Each access reads the Java static field again and returns a wrapper for the
				// reference it gets.
				get {
					if (REPORTED_jfieldId == IntPtr.Zero)
						REPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REPORTED", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum;");
					// Inside this nested class, class_ref means the nested class's own property,
					// not the outer one, so the field is looked up on the enum class.
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSReportStatusEnum> (JNIEnv.GetStaticObjectField (class_ref, REPORTED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of the UNREPORTED constant, resolved lazily like REPORTED.
			/// </summary>
			static IntPtr UNREPORTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSReportStatusEnum']/field[@name='UNREPORTED']"
			[global::Android.Runtime.Register ("UNREPORTED")]
			public static AMSDevReporter.AMSReportStatusEnum Unreported {
				get {
					if (UNREPORTED_jfieldId == IntPtr.Zero)
						UNREPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNREPORTED", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum;");
					// Same read-and-wrap steps as Reported, with the UNREPORTED field ID.
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSReportStatusEnum> (JNIEnv.GetStaticObjectField (class_ref, UNREPORTED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A separate cache from the outer class. This nested type refers to a different Java
			/// class, so it needs its own class reference.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The nested Java class is named with a '$' between the outer and inner names,
					// as JNI requires for nested classes.
					return JNIEnv.FindClass ("com/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AMSReportStatusEnum); }
			}

			/// <summary>
			/// Internal, so outside code gets instances only from the constant getters, ValueOf,
			/// Values, or GetReportStatus.
			/// </summary>
			internal AMSReportStatusEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java enum's static valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSReportStatusEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum;", "")]
			public static unsafe AMSDevReporter.AMSReportStatusEnum ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum;");
				// Makes a Java string local reference from the name. Java enum valueOf throws for
				// a name that matches no constant, and that exception reaches the caller.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The result is wrapped with TransferLocalRef, so only the argument string
					// needs explicit deletion.
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSReportStatusEnum> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary Java string whether valueOf returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of the Java enum's static values() method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSReportStatusEnum']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum;", "")]
			public static AMSDevReporter.AMSReportStatusEnum[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSReportStatusEnum;");
				// values() returns a new Java array. GetArray takes ownership of that array
				// reference and turns it into a managed array of wrappers, in the order Java
				// returns the constants.
				return (AMSDevReporter.AMSReportStatusEnum[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AMSDevReporter.AMSReportStatusEnum));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkExtInfoKeyEnum']"
		[global::Android.Runtime.Register ("com/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkExtInfoKeyEnum", DoNotGenerateAcw=true)]
		public sealed class AMSSdkExtInfoKeyEnum : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID of the AMS_EXTINFO_KEY_PACKAGE constant, cached after the first getter
			/// call.
			/// </summary>
			static IntPtr AMS_EXTINFO_KEY_PACKAGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkExtInfoKeyEnum']/field[@name='AMS_EXTINFO_KEY_PACKAGE']"
			[global::Android.Runtime.Register ("AMS_EXTINFO_KEY_PACKAGE")]
			public static AMSDevReporter.AMSSdkExtInfoKeyEnum AmsExtinfoKeyPackage {
				get {
					if (AMS_EXTINFO_KEY_PACKAGE_jfieldId == IntPtr.Zero)
						AMS_EXTINFO_KEY_PACKAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_EXTINFO_KEY_PACKAGE", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkExtInfoKeyEnum;");
					// Reads the static field through this nested class's class_ref and wraps the
					// result as an AMSSdkExtInfoKeyEnum.
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkExtInfoKeyEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_EXTINFO_KEY_PACKAGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of AMS_EXTINFO_KEY_VERSION, resolved the same lazy way.
			/// </summary>
			static IntPtr AMS_EXTINFO_KEY_VERSION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkExtInfoKeyEnum']/field[@name='AMS_EXTINFO_KEY_VERSION']"
			[global::Android.Runtime.Register ("AMS_EXTINFO_KEY_VERSION")]
			public static AMSDevReporter.AMSSdkExtInfoKeyEnum AmsExtinfoKeyVersion {
				get {
					if (AMS_EXTINFO_KEY_VERSION_jfieldId == IntPtr.Zero)
						AMS_EXTINFO_KEY_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_EXTINFO_KEY_VERSION", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkExtInfoKeyEnum;");
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkExtInfoKeyEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_EXTINFO_KEY_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class reference for AMSSdkExtInfoKeyEnum, kept apart from the outer class and the
			/// other enums.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkExtInfoKeyEnum", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AMSSdkExtInfoKeyEnum); }
			}

			/// <summary>
			/// Internal wrapping constructor, reached when the runtime turns a Java reference into
			/// an instance of this type.
			/// </summary>
			internal AMSSdkExtInfoKeyEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkExtInfoKeyEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkExtInfoKeyEnum;", "")]
			public static unsafe AMSDevReporter.AMSSdkExtInfoKeyEnum ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkExtInfoKeyEnum;");
				// The Java string made here is freed in finally, as in the other ValueOf methods.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkExtInfoKeyEnum> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkExtInfoKeyEnum']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkExtInfoKeyEnum;", "")]
			public static AMSDevReporter.AMSSdkExtInfoKeyEnum[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkExtInfoKeyEnum;");
				// Turns the Java array from values() into a managed array, with this enum's
				// element type.
				return (AMSDevReporter.AMSSdkExtInfoKeyEnum[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AMSDevReporter.AMSSdkExtInfoKeyEnum));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']"
		[global::Android.Runtime.Register ("com/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum", DoNotGenerateAcw=true)]
		public sealed class AMSSdkTypeEnum : global::Java.Lang.Enum {
			/// <summary>
			/// The AMSSdkTypeEnum constants below all cache a field ID on first access and then
			/// wrap the static field's value on each read. The resulting objects are the values
			/// that AsyncReport and GetReportStatus pass to Java.
			/// </summary>
			static IntPtr AMS_API_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/field[@name='AMS_API']"
			[global::Android.Runtime.Register ("AMS_API")]
			public static AMSDevReporter.AMSSdkTypeEnum AmsApi {
				get {
					if (AMS_API_jfieldId == IntPtr.Zero)
						AMS_API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_API", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkTypeEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_API_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the AMS_FEEDBACK constant.
			/// </summary>
			static IntPtr AMS_FEEDBACK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/field[@name='AMS_FEEDBACK']"
			[global::Android.Runtime.Register ("AMS_FEEDBACK")]
			public static AMSDevReporter.AMSSdkTypeEnum AmsFeedback {
				get {
					if (AMS_FEEDBACK_jfieldId == IntPtr.Zero)
						AMS_FEEDBACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_FEEDBACK", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkTypeEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_FEEDBACK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the AMS_HOTFIX constant.
			/// </summary>
			static IntPtr AMS_HOTFIX_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/field[@name='AMS_HOTFIX']"
			[global::Android.Runtime.Register ("AMS_HOTFIX")]
			public static AMSDevReporter.AMSSdkTypeEnum AmsHotfix {
				get {
					if (AMS_HOTFIX_jfieldId == IntPtr.Zero)
						AMS_HOTFIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_HOTFIX", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkTypeEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_HOTFIX_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the AMS_HTTPDNS constant.
			/// </summary>
			static IntPtr AMS_HTTPDNS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/field[@name='AMS_HTTPDNS']"
			[global::Android.Runtime.Register ("AMS_HTTPDNS")]
			public static AMSDevReporter.AMSSdkTypeEnum AmsHttpdns {
				get {
					if (AMS_HTTPDNS_jfieldId == IntPtr.Zero)
						AMS_HTTPDNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_HTTPDNS", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkTypeEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_HTTPDNS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the AMS_IM constant.
			/// </summary>
			static IntPtr AMS_IM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/field[@name='AMS_IM']"
			[global::Android.Runtime.Register ("AMS_IM")]
			public static AMSDevReporter.AMSSdkTypeEnum AmsIm {
				get {
					if (AMS_IM_jfieldId == IntPtr.Zero)
						AMS_IM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_IM", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkTypeEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_IM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the AMS_MAC constant.
			/// </summary>
			static IntPtr AMS_MAC_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/field[@name='AMS_MAC']"
			[global::Android.Runtime.Register ("AMS_MAC")]
			public static AMSDevReporter.AMSSdkTypeEnum AmsMac {
				get {
					if (AMS_MAC_jfieldId == IntPtr.Zero)
						AMS_MAC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_MAC", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkTypeEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_MAC_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the AMS_MAN constant.
			/// </summary>
			static IntPtr AMS_MAN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/field[@name='AMS_MAN']"
			[global::Android.Runtime.Register ("AMS_MAN")]
			public static AMSDevReporter.AMSSdkTypeEnum AmsMan {
				get {
					if (AMS_MAN_jfieldId == IntPtr.Zero)
						AMS_MAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_MAN", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkTypeEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_MAN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the AMS_MPUSH constant.
			/// </summary>
			static IntPtr AMS_MPUSH_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/field[@name='AMS_MPUSH']"
			[global::Android.Runtime.Register ("AMS_MPUSH")]
			public static AMSDevReporter.AMSSdkTypeEnum AmsMpush {
				get {
					if (AMS_MPUSH_jfieldId == IntPtr.Zero)
						AMS_MPUSH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMS_MPUSH", "Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkTypeEnum> (JNIEnv.GetStaticObjectField (class_ref, AMS_MPUSH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class reference cache for AMSSdkTypeEnum. The getters above and the methods below
			/// resolve their IDs against it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AMSSdkTypeEnum); }
			}

			/// <summary>
			/// Internal, so SDK type values come only from Java: through the getters, ValueOf or
			/// Values.
			/// </summary>
			internal AMSSdkTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached valueOf ID for this enum, separate from the same-named fields in the sibling
			/// enums.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;", "")]
			public static unsafe AMSDevReporter.AMSSdkTypeEnum ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
				// Converts the managed name into a Java string so it can be passed as the only
				// jobject argument.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<AMSDevReporter.AMSSdkTypeEnum> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string after the call, on both the normal path and the
					// exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for this enum's values() method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.sdk.android.utils']/class[@name='AMSDevReporter.AMSSdkTypeEnum']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;", "")]
			public static AMSDevReporter.AMSSdkTypeEnum[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/ixvonex/sdk/android/utils/AMSDevReporter$AMSSdkTypeEnum;");
				// The cast is valid because GetArray is asked for an array of AMSSdkTypeEnum.
				return (AMSDevReporter.AMSSdkTypeEnum[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AMSDevReporter.AMSSdkTypeEnum));
			}

		}

	}
}

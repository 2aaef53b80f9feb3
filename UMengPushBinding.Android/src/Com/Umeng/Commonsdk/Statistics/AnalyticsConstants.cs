/*
 * Exposes static members of a Java class to managed code. Three string constants are copied in at
 * build time. Two boolean fields and a string-array field go through JNI field access, and an int
 * goes through static Java getter and setter methods. Every accessor resolves the class through
 * class_ref, then looks up its field or method ID on first use and keeps it in a static IntPtr.
 * Getters read the live Java value on each call instead of keeping a managed copy.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics {
    [global::Android.Runtime.RegisterAttribute("com/umeng/commonsdk/statistics/AnalyticsConstants", DoNotGenerateAcw=true)]
    public class AnalyticsConstants : global::Java.Lang.Object {
        static IntPtr APPLOG_URL_LIST_jfieldId;
        static IntPtr CHECK_DEVICE_jfieldId;

        /// <summary>
        /// Const values are compiled into the calling code, so these three are never read from the
        /// Java class at run time.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("LOG_TAG")]
        public const global::System.String LogTag = "MobclickAgent";

        [global::Android.Runtime.RegisterAttribute("OS")]
        public const global::System.String Os = "Android";

        [global::Android.Runtime.RegisterAttribute("SDK_TYPE")]
        public const global::System.String SdkType = "Android";
        static IntPtr UM_DEBUG_jfieldId;
        /// <summary>
        /// Passed by ref to JNIEnv.FindClass through class_ref and reused by every later lookup.
        /// </summary>
        internal static IntPtr java_class_handle;

        [global::Android.Runtime.Register("APPLOG_URL_LIST")]
        public static global::System.Collections.Generic.IList<string> ApplogUrlList {
            get {
                if (APPLOG_URL_LIST_jfieldId == IntPtr.Zero)
                    APPLOG_URL_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLOG_URL_LIST", "[Ljava/lang/String;");
                // The signature names a Java String array; the returned local reference is handed
                // over with TransferLocalRef and converted to a managed list.
                return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, APPLOG_URL_LIST_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (APPLOG_URL_LIST_jfieldId == IntPtr.Zero)
                    APPLOG_URL_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLOG_URL_LIST", "[Ljava/lang/String;");
                // A local JNI array is built from the managed list and deleted in finally, so the
                // reference is released even if setting the field throws; the field holds its own
                // reference to the array.
                IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetStaticField (class_ref, APPLOG_URL_LIST_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.RegisterAttribute("CHECK_DEVICE")]
        public static bool CheckDevice {
            get {
                if (CHECK_DEVICE_jfieldId == IntPtr.Zero)
                    CHECK_DEVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHECK_DEVICE", "Z");
                // "Z" is the JNI boolean type, so the value comes back directly with no wrapper or
                // reference to release.
                return JNIEnv.GetStaticBooleanField (class_ref, CHECK_DEVICE_jfieldId);
            }
            set {
                if (CHECK_DEVICE_jfieldId == IntPtr.Zero)
                    CHECK_DEVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHECK_DEVICE", "Z");
                JNIEnv.SetStaticField (class_ref, CHECK_DEVICE_jfieldId, value);
            }
        }

        [global::Android.Runtime.Register("UM_DEBUG")]
        public static bool UmDebug {
            get {
                if (UM_DEBUG_jfieldId == IntPtr.Zero)
                    UM_DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UM_DEBUG", "Z");
                return JNIEnv.GetStaticBooleanField (class_ref, UM_DEBUG_jfieldId);
            }
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/AnalyticsConstants", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AnalyticsConstants); }
        }

        protected AnalyticsConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public AnalyticsConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer already exists, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass has its Java object created from its own type, so its Java
                // peer is built instead of the bound class; only the bound class itself uses the
                // cached <init> ID below.
                if (GetType () != typeof (AnalyticsConstants)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // StartCreateInstance returns a local reference that SetHandle adopts, then
                // FinishCreateInstance runs the no-argument constructor on that handle.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        static IntPtr id_getDeviceType;
        static IntPtr id_setDeviceType_I;
        /// <summary>
        /// Unlike the fields above, this value goes through the static Java methods getDeviceType
        /// and setDeviceType, so their code runs on each read or write.
        /// </summary>
        public static unsafe global::System.Int32 DeviceType {
            [global::Android.Runtime.Register ("getDeviceType", "()I", "GetGetDeviceTypeHandler")]
            get {
                if (id_getDeviceType == IntPtr.Zero)
                    id_getDeviceType = JNIEnv.GetStaticMethodID (class_ref, "getDeviceType", "()I");
                try {
                                   int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getDeviceType);
                    return __ret;
                } finally {
                }
            }

            [global::Android.Runtime.Register ("setDeviceType", "(I)V", "GetSetDeviceType_IHandler")]
            set {
                if (id_setDeviceType_I == IntPtr.Zero)
                    id_setDeviceType_I = JNIEnv.GetStaticMethodID (class_ref, "setDeviceType", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                try {
                    JNIEnv.CallStaticVoidMethod (class_ref, id_setDeviceType_I, __args);
                } finally {
                }
            }
        }
    }
}

/*
 * Exposes a Java class's int codes as C# constants, with 0 for the OK name and nonzero values 101
 * and 110 through 114 for the rest. Because they are const, callers get the numbers at compile
 * time and nothing here calls into Java for them. class_ref and the constructors serve only to
 * create or wrap an instance.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics {
    [global::Android.Runtime.RegisterAttribute("com/umeng/commonsdk/statistics/UMErrorCode", DoNotGenerateAcw=true)]
    public class UMErrorCode : global::Java.Lang.Object {

        [global::Android.Runtime.RegisterAttribute("E_UM_BE_CREATE_FAILED")]
        public const int EUmBeCreateFailed = 111;

        [global::Android.Runtime.RegisterAttribute("E_UM_BE_DEFLATE_FAILED")]
        public const int EUmBeDeflateFailed = 112;

        [global::Android.Runtime.RegisterAttribute("E_UM_BE_FILE_OVERSIZE")]
        public const int EUmBeFileOversize = 114;

        [global::Android.Runtime.RegisterAttribute("E_UM_BE_JSON_FAILED")]
        public const int EUmBeJsonFailed = 110;

        [global::Android.Runtime.RegisterAttribute("E_UM_BE_OK")]
        public const int EUmBeOk = 0;

        [global::Android.Runtime.RegisterAttribute("E_UM_BE_RAW_OVERSIZE")]
        public const int EUmBeRawOversize = 113;

        [global::Android.Runtime.RegisterAttribute("E_UM_BE_SAVE_FAILED")]
        public const int EUmBeSaveFailed = 101;
        /// <summary>
        /// Cached class handle for class_ref, filled on the first FindClass call.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/UMErrorCode", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (UMErrorCode); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference.
        /// </summary>
        protected UMErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public UMErrorCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer already exists.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass gets its Java object built from its own type; otherwise the
                // bound class is created through the cached no-argument <init> ID.
                if (GetType () != typeof (UMErrorCode)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }
    }
}

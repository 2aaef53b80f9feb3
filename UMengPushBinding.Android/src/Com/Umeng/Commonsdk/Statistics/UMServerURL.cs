/*
 * Lets managed code read and replace four static string fields of a Java class: default and
 * secondary addresses, each with an oversea variant. Each property looks up its field ID once and
 * caches it in the matching static IntPtr. After that it reads or writes the Java field directly,
 * so a value set here is what later Java reads of that field return. A change made from Java shows
 * up on the next managed get. class_ref supplies the class handle for every lookup.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics {
    [global::Android.Runtime.RegisterAttribute("com/umeng/commonsdk/statistics/UMServerURL", DoNotGenerateAcw=true)]
    public class UMServerURL : global::Java.Lang.Object {
        /// <summary>
        /// All four IDs start as IntPtr.Zero and are filled by their property's first get or set.
        /// </summary>
        static IntPtr DEFAULT_URL_jfieldId;
        static IntPtr OVERSEA_DEFAULT_URL_jfieldId;
        static IntPtr OVERSEA_SECONDARY_URL_jfieldId;
        static IntPtr SECONDARY_URL_jfieldId;
        internal static IntPtr java_class_handle;

        [global::Android.Runtime.Register("DEFAULT_URL")]
        public static string DefaultUrl {
            get {
                if (DEFAULT_URL_jfieldId == IntPtr.Zero)
                    DEFAULT_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_URL", "Ljava/lang/String;");
                // The field's local reference is passed with TransferLocalRef, so GetString
                // converts it to a managed string and takes over releasing it.
                return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, DEFAULT_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (DEFAULT_URL_jfieldId == IntPtr.Zero)
                    DEFAULT_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_URL", "Ljava/lang/String;");
                // The managed string is copied into a new Java string local reference. finally
                // deletes that reference after the field is set, even if setting throws, while the
                // field itself keeps the string alive.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, DEFAULT_URL_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register("OVERSEA_DEFAULT_URL")]
        public static string OverseaDefaultUrl {
            get {
                if (OVERSEA_DEFAULT_URL_jfieldId == IntPtr.Zero)
                    OVERSEA_DEFAULT_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OVERSEA_DEFAULT_URL", "Ljava/lang/String;");
                // Same read path as DefaultUrl, against the OVERSEA_DEFAULT_URL field.
                return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, OVERSEA_DEFAULT_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (OVERSEA_DEFAULT_URL_jfieldId == IntPtr.Zero)
                    OVERSEA_DEFAULT_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OVERSEA_DEFAULT_URL", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, OVERSEA_DEFAULT_URL_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register("OVERSEA_SECONDARY_URL")]
        public static string OverseaSecondaryUrl {
            get {
                if (OVERSEA_SECONDARY_URL_jfieldId == IntPtr.Zero)
                    OVERSEA_SECONDARY_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OVERSEA_SECONDARY_URL", "Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, OVERSEA_SECONDARY_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (OVERSEA_SECONDARY_URL_jfieldId == IntPtr.Zero)
                    OVERSEA_SECONDARY_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OVERSEA_SECONDARY_URL", "Ljava/lang/String;");
                // Same write path as DefaultUrl: create the Java string, store it, then delete the
                // local reference.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, OVERSEA_SECONDARY_URL_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [global::Android.Runtime.Register("SECONDARY_URL")]
        public static string SecondaryUrl {
            get {
                if (SECONDARY_URL_jfieldId == IntPtr.Zero)
                    SECONDARY_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SECONDARY_URL", "Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, SECONDARY_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (SECONDARY_URL_jfieldId == IntPtr.Zero)
                    SECONDARY_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SECONDARY_URL", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, SECONDARY_URL_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/UMServerURL", ref java_class_handle);
            }
        }

        /// <summary>
        /// Report the bound Java class and managed type to the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (UMServerURL); }
        }

        /// <summary>
        /// Runtime entry point for wrapping a Java reference, with transfer saying who owns it.
        /// </summary>
        protected UMServerURL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public UMServerURL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returning early keeps an existing Java peer instead of making a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Subclasses create a Java object from their own managed type; only the bound
                // class itself uses the cached <init> method ID below.
                if (GetType () != typeof (UMServerURL)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // StartCreateInstance's local reference is adopted by SetHandle before
                // FinishCreateInstance runs the no-argument constructor on it.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }
    }
}

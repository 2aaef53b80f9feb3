/*
 * Wraps a Java enum with three constants so managed code can get them, read each one's int value,
 * and look one up by int or by name. The static getters read the enum field on each call and wrap
 * the returned reference as a Gender. FindByValue, ValueOf and Values call the matching static
 * Java methods. All of them resolve the class through class_ref and cache their field or method ID
 * after the first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics.Proto {
    [global::Android.Runtime.RegisterAttribute("com/umeng/commonsdk/statistics/proto/Gender", DoNotGenerateAcw=true)]
    public sealed class Gender : global::Java.Lang.Enum {
        static IntPtr FEMALE_jfieldId;
        static IntPtr MALE_jfieldId;
        static IntPtr UNKNOWN_jfieldId;
        internal static IntPtr java_class_handle;

        [global::Android.Runtime.Register("FEMALE")]
        public static global::Com.Umeng.Commonsdk.Statistics.Proto.Gender Female {
            get {
                if (FEMALE_jfieldId == IntPtr.Zero)
                    FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/umeng/commonsdk/statistics/proto/Gender;");
                // The field's local reference goes to GetObject with TransferLocalRef, so the
                // wrapper owns it and nothing is deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (JNIEnv.GetStaticObjectField (class_ref, FEMALE_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("MALE")]
        public static global::Com.Umeng.Commonsdk.Statistics.Proto.Gender Male {
            get {
                if (MALE_jfieldId == IntPtr.Zero)
                    MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/umeng/commonsdk/statistics/proto/Gender;");
                return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (JNIEnv.GetStaticObjectField (class_ref, MALE_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("UNKNOWN")]
        public static global::Com.Umeng.Commonsdk.Statistics.Proto.Gender Unknown {
            get {
                if (UNKNOWN_jfieldId == IntPtr.Zero)
                    UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/umeng/commonsdk/statistics/proto/Gender;");
                return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/proto/Gender", ref java_class_handle);
            }
        }

        /// <summary>
        /// These tell the Java.Lang.Object base which Java class and managed type this binding
        /// stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Gender); }
        }

        /// <summary>
        /// Internal, so code outside this assembly can't construct a Gender; instances come from
        /// wrapping references that Java returns.
        /// </summary>
        internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_getValue;
        public int Value {
            [global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
            get {
                // Unlike the static lookups, this is an instance method: the ID comes from
                // GetMethodID and the call targets this object's Handle.
                if (id_getValue == IntPtr.Zero)
                    id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
                    return JNIEnv.CallIntMethod (Handle, id_getValue);
            }
        }

        static IntPtr id_findByValue_I;
        [global::Android.Runtime.Register ("findByValue", "(I)Lcom/umeng/commonsdk/statistics/proto/Gender;", "")]
        public static unsafe global::Com.Umeng.Commonsdk.Statistics.Proto.Gender FindByValue (int p0)
        {
            if (id_findByValue_I == IntPtr.Zero)
                id_findByValue_I = JNIEnv.GetStaticMethodID (class_ref, "findByValue", "(I)Lcom/umeng/commonsdk/statistics/proto/Gender;");
            // The int goes in a one-element JValue array on the stack; the Java result is wrapped
            // like the enum fields, so whichever constant the Java method picks for p0 comes back
            // as a Gender.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            try {
                return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_findByValue_I, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static IntPtr id_valueOf_Ljava_lang_String_;
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/umeng/commonsdk/statistics/proto/Gender;", "")]
        public static unsafe global::Com.Umeng.Commonsdk.Statistics.Proto.Gender ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/umeng/commonsdk/statistics/proto/Gender;");
            // p0 becomes a new Java string local reference, deleted in finally whether or not the
            // call throws, so repeated lookups don't pile up local references.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            try {
                return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_values;
        [global::Android.Runtime.Register ("values", "()[Lcom/umeng/commonsdk/statistics/proto/Gender;", "")]
        public static unsafe global::Com.Umeng.Commonsdk.Statistics.Proto.Gender[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/umeng/commonsdk/statistics/proto/Gender;");
            try {
                // JNIEnv.GetArray takes ownership of the returned Java array and builds a managed
                // array with Gender as its element type, which the cast exposes.
                return (global::Com.Umeng.Commonsdk.Statistics.Proto.Gender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Umeng.Commonsdk.Statistics.Proto.Gender));
            } finally {
            }
        }
    }
}

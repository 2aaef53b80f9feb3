/*
 * Exposes the Java class anet.channel.SessionCenter to C# by forwarding every call over JNI. Each
 * wrapper looks up a JNI method ID on first use and caches it in a static field. It then packs the
 * managed arguments into a stack-allocated JValue array and invokes the Java method. Strings
 * become temporary Java local references that are deleted in a finally block. The static members
 * (Instance, GetInstance, Init, CheckAndStartAccsSession, SwitchEnvironment) call Java statics
 * directly. Instance members pick a virtual or non-virtual call depending on the runtime type, and
 * their Get…Handler and n_ pairs route Java calls on a subclass's peer back into the managed
 * override.
 */
using System;
using Android.Runtime;

namespace Anet.Channel
{
    /// <summary>
    /// Binds this type to the existing Java class name. DoNotGenerateAcw keeps the build from
    /// emitting a Java callable wrapper for it, so the Java class itself must be present at run
    /// time.
    /// </summary>
    [Register("anet/channel/SessionCenter", DoNotGenerateAcw = true)]
    public class SessionCenter : Java.Lang.Object
    {
        /// <summary>
        /// Because this is a const, its value is copied into every C# caller at compile time and is
        /// not read from the Java TAG field.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "awcn.SessionCenter";

        /// <summary>
        /// Holds the global class reference that FindClass stores on the first read of class_ref.
        /// It stays IntPtr.Zero until then, and every later read reuses it.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Every id_ field starts as IntPtr.Zero, which means "not yet looked up". The first call
        /// to the matching wrapper fills it, and later calls skip the lookup.
        /// </summary>
        private static IntPtr id_getInstance;
        private static IntPtr id_checkAndStartAccsSession;
        /// <summary>
        /// The cb_ fields cache the native-callable delegate for each overridable method. The same
        /// instance is then returned on every request, and the static field keeps it referenced
        /// while Java may still call through it.
        /// </summary>
        private static Delegate cb_enterBackground;
        private static IntPtr id_enterBackground;
        private static Delegate cb_enterForeground;
        private static IntPtr id_enterForeground;
        private static Delegate cb_forceRecreateAccsSession;
        private static IntPtr id_forceRecreateAccsSession;
        private static IntPtr id_getInstance_Lanet_channel_Config_;
        private static IntPtr id_getInstance_Ljava_lang_String_;
        private static Delegate cb_getSessionRequest_Ljava_lang_String_;
        private static IntPtr id_getSessionRequest_Ljava_lang_String_;
        private static IntPtr id_init_Landroid_content_Context_;
        private static IntPtr id_init_Landroid_content_Context_Lanet_channel_Config_;
        private static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_;
        private static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_Lanet_channel_entity_ENV_;
        private static Delegate cb_registerPublicKey_Ljava_lang_String_I;
        private static IntPtr id_registerPublicKey_Ljava_lang_String_I;
        private static Delegate cb_registerSessionInfo_Lanet_channel_SessionInfo_;
        private static IntPtr id_registerSessionInfo_Lanet_channel_SessionInfo_;
        private static Delegate cb_switchEnv_Lanet_channel_entity_ENV_;
        private static IntPtr id_switchEnv_Lanet_channel_entity_ENV_;
        private static IntPtr id_switchEnvironment_Lanet_channel_entity_ENV_;
        private static Delegate cb_unregisterSessionInfo_Ljava_lang_String_;
        private static IntPtr id_unregisterSessionInfo_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            // Passing java_class_handle by ref lets FindClass resolve the class once and hand back
            // the cached reference on later calls.
            get { return JNIEnv.FindClass("anet/channel/SessionCenter", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the instance wrappers which Java class holds the
        /// real implementation when a non-virtual call is needed.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            // Compared against GetType() in each instance wrapper. Equality means the object is a
            // plain SessionCenter and not a managed subclass.
            get { return typeof(SessionCenter); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer argument
        /// says whether this wrapper takes over the JNI reference. No public constructor is
        /// declared, so C# code gets instances through Instance or GetInstance.
        /// </summary>
        protected SessionCenter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static SessionCenter Instance
        {
            // The empty-free connector name here matches no handler method in this type, and the
            // getter is static, so Java never calls back into it.
            [Register("getInstance", "()Lanet/channel/SessionCenter;", "GetGetInstanceHandler")]
            get
            {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "()Lanet/channel/SessionCenter;");
                // TransferLocalRef gives the local reference returned by getInstance to the
                // wrapper, which releases it. GetObject may return an existing wrapper for the
                // same Java object rather than a new one.
                return Java.Lang.Object.GetObject<SessionCenter>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A static method with an empty connector, so it cannot be overridden from C#. It is a
        /// single cached static-method lookup followed by a call with no arguments.
        /// </summary>
        [Register("checkAndStartAccsSession", "()V", "")]
        public static void CheckAndStartAccsSession()
        {
            if (id_checkAndStartAccsSession == IntPtr.Zero)
                id_checkAndStartAccsSession = JNIEnv.GetStaticMethodID(class_ref, "checkAndStartAccsSession", "()V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_checkAndStartAccsSession);
        }

        /// <summary>
        /// Named in the Register attribute of EnterBackground. When a managed subclass overrides
        /// that method, this getter supplies the delegate that Java's native method is bound to,
        /// and the delegate is created only once.
        /// </summary>
        private static Delegate GetEnterBackgroundHandler()
        {
            if (cb_enterBackground == null)
                cb_enterBackground = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_EnterBackground);
            return cb_enterBackground;
        }

        private static void n_EnterBackground(IntPtr jnienv, IntPtr native__this)
        {
            // Java owns native__this for the duration of the call, so DoNotTransfer wraps it
            // without taking ownership. The call then goes to the virtual EnterBackground, so a
            // subclass override runs.
            Java.Lang.Object.GetObject<SessionCenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnterBackground();
        }

        [Register("enterBackground", "()V", "GetEnterBackgroundHandler")]
        public virtual void EnterBackground()
        {
            if (id_enterBackground == IntPtr.Zero)
                id_enterBackground = JNIEnv.GetMethodID(class_ref, "enterBackground", "()V");
            // An exact SessionCenter uses a normal virtual call. A managed subclass instead calls
            // the Java base implementation non-virtually. This matters because a virtual call on a
            // subclass's peer would dispatch to the Java override, come back through
            // n_EnterBackground into the managed override, and recurse when that override calls
            // base.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_enterBackground);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enterBackground", "()V"));
        }

        private static Delegate GetEnterForegroundHandler()
        {
            if (cb_enterForeground == null)
                cb_enterForeground = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_EnterForeground);
            return cb_enterForeground;
        }

        private static void n_EnterForeground(IntPtr jnienv, IntPtr native__this)
        {
            // Java calls this on a subclass's peer. It wraps the peer without taking ownership and
            // invokes the managed EnterForeground, which may be overridden.
            Java.Lang.Object.GetObject<SessionCenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnterForeground();
        }

        [Register("enterForeground", "()V", "GetEnterForegroundHandler")]
        public virtual void EnterForeground()
        {
            if (id_enterForeground == IntPtr.Zero)
                id_enterForeground = JNIEnv.GetMethodID(class_ref, "enterForeground", "()V");
            // Follows the same virtual or non-virtual choice as EnterBackground, with the
            // enterForeground ()V signature.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_enterForeground);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "enterForeground", "()V"));
        }

        private static Delegate GetForceRecreateAccsSessionHandler()
        {
            if (cb_forceRecreateAccsSession == null)
                cb_forceRecreateAccsSession = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ForceRecreateAccsSession);
            return cb_forceRecreateAccsSession;
        }

        /// <summary>
        /// This callback is the Java-to-C# entry point for forceRecreateAccsSession on a subclass.
        /// It takes no arguments beyond the receiver.
        /// </summary>
        private static void n_ForceRecreateAccsSession(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<SessionCenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ForceRecreateAccsSession();
        }

        [Register("forceRecreateAccsSession", "()V", "GetForceRecreateAccsSessionHandler")]
        public virtual void ForceRecreateAccsSession()
        {
            if (id_forceRecreateAccsSession == IntPtr.Zero)
                id_forceRecreateAccsSession = JNIEnv.GetMethodID(class_ref, "forceRecreateAccsSession", "()V");
            // Dispatches the same way as the other parameterless instance wrappers. Only the Java
            // method name differs.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_forceRecreateAccsSession);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "forceRecreateAccsSession", "()V"));
        }

        /// <summary>
        /// Overload of getInstance that takes a Config. The Config wrapper goes into the JValue
        /// directly, so no temporary reference needs cleaning up, unlike the string overload below.
        /// </summary>
        [Register("getInstance", "(Lanet/channel/Config;)Lanet/channel/SessionCenter;", "")]
        public static unsafe SessionCenter GetInstance(Config p0)
        {
            if (id_getInstance_Lanet_channel_Config_ == IntPtr.Zero)
                id_getInstance_Lanet_channel_Config_ = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "(Lanet/channel/Config;)Lanet/channel/SessionCenter;");
            JValue* args = stackalloc JValue[1];
            // Wrapping the managed Config in a JValue passes its Java handle, so the call receives
            // the Java object the wrapper stands for.
            args[0] = new JValue(p0);
            return Java.Lang.Object.GetObject<SessionCenter>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance_Lanet_channel_Config_, args), JniHandleOwnership.TransferLocalRef);
        }

        [Register("getInstance", "(Ljava/lang/String;)Lanet/channel/SessionCenter;", "")]
        public static unsafe SessionCenter GetInstance(string p0)
        {
            if (id_getInstance_Ljava_lang_String_ == IntPtr.Zero)
                id_getInstance_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "(Ljava/lang/String;)Lanet/channel/SessionCenter;");
            // NewString creates a Java string as a local reference. It has to be deleted once the
            // call is done, or repeated calls from a long-lived native frame would pile up local
            // references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(native_p0);
                return Java.Lang.Object.GetObject<SessionCenter>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so the temporary string reference is
                // released on every path.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Binds Java's getSessionRequest(String) to n_GetSessionRequest_Ljava_lang_String_ for
        /// managed subclasses. Its Func type takes the JNI environment, the receiver and the string
        /// argument, and returns a JNI handle.
        /// </summary>
        private static Delegate GetGetSessionRequest_Ljava_lang_String_Handler()
        {
            if (cb_getSessionRequest_Ljava_lang_String_ == null)
                cb_getSessionRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSessionRequest_Ljava_lang_String_);
            return cb_getSessionRequest_Ljava_lang_String_;
        }

        private static IntPtr n_GetSessionRequest_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SessionCenter __this = Java.Lang.Object.GetObject<SessionCenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the incoming Java string to a managed string without taking its reference,
            // because the caller on the Java side still owns it.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the returned SessionRequest back into a JNI local reference
            // for Java to receive.
            return JNIEnv.ToLocalJniHandle(__this.GetSessionRequest(p0));
        }

        /// <summary>
        /// Protected, so only subclasses can call or override it from C#. The wrapper still
        /// forwards to the Java method of the same name.
        /// </summary>
        [Register("getSessionRequest", "(Ljava/lang/String;)Lanet/channel/SessionRequest;", "GetGetSessionRequest_Ljava_lang_String_Handler")]
        protected virtual unsafe SessionRequest GetSessionRequest(string p0)
        {
            if (id_getSessionRequest_Ljava_lang_String_ == IntPtr.Zero)
                id_getSessionRequest_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getSessionRequest", "(Ljava/lang/String;)Lanet/channel/SessionRequest;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(native_p0);
                SessionRequest result;
                // Both branches wrap the returned SessionRequest with TransferLocalRef. Only the
                // call form differs, following the same subclass rule as the other instance
                // wrappers.
                if (GetType() == ThresholdType)
                    result = Java.Lang.Object.GetObject<SessionRequest>(JNIEnv.CallObjectMethod(Handle, id_getSessionRequest_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                else
                    result = Java.Lang.Object.GetObject<SessionRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSessionRequest", "(Ljava/lang/String;)Lanet/channel/SessionRequest;"), args), JniHandleOwnership.TransferLocalRef);
                return result;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Single-argument static init that only takes a Context. The other Init overloads add a
        /// Config, a string, or a string plus an ENV, and each maps to its own Java signature and
        /// cached ID.
        /// </summary>
        [Register("init", "(Landroid/content/Context;)V", "")]
        public static unsafe void Init(Android.Content.Context p0)
        {
            if (id_init_Landroid_content_Context_ == IntPtr.Zero)
                id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "init", "(Landroid/content/Context;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_init_Landroid_content_Context_, args);
        }

        [Register("init", "(Landroid/content/Context;Lanet/channel/Config;)V", "")]
        public static unsafe void Init(Android.Content.Context p0, Config p1)
        {
            if (id_init_Landroid_content_Context_Lanet_channel_Config_ == IntPtr.Zero)
                id_init_Landroid_content_Context_Lanet_channel_Config_ = JNIEnv.GetStaticMethodID(class_ref, "init", "(Landroid/content/Context;Lanet/channel/Config;)V");
            // The array length matches the two parameters in the JNI signature. Arguments go in
            // the order the signature lists them: Context first, then Config.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            JNIEnv.CallStaticVoidMethod(class_ref, id_init_Landroid_content_Context_Lanet_channel_Config_, args);
        }

        [Register("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void Init(Android.Content.Context p0, string p1)
        {
            if (id_init_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_init_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;)V");
            // Only the string argument needs a temporary local reference. The Context is passed
            // through its existing handle.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(p0);
                args[1] = new JValue(native_p1);
                JNIEnv.CallStaticVoidMethod(class_ref, id_init_Landroid_content_Context_Ljava_lang_String_, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// The three-argument form adds an ENV. That value is a Java object wrapper, not a C# enum,
        /// so it travels as a handle like the Context.
        /// </summary>
        [Register("init", "(Landroid/content/Context;Ljava/lang/String;Lanet/channel/entity/ENV;)V", "")]
        public static unsafe void Init(Android.Content.Context p0, string p1, Anet.Channel.Entity.ENV p2)
        {
            if (id_init_Landroid_content_Context_Ljava_lang_String_Lanet_channel_entity_ENV_ == IntPtr.Zero)
                id_init_Landroid_content_Context_Ljava_lang_String_Lanet_channel_entity_ENV_ = JNIEnv.GetStaticMethodID(class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;Lanet/channel/entity/ENV;)V");
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                // Three slots in the order Context, String, ENV, matching the descriptor.
                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(p0);
                args[1] = new JValue(native_p1);
                args[2] = new JValue(p2);
                JNIEnv.CallStaticVoidMethod(class_ref, id_init_Landroid_content_Context_Ljava_lang_String_Lanet_channel_entity_ENV_, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        private static Delegate GetRegisterPublicKey_Ljava_lang_String_IHandler()
        {
            if (cb_registerPublicKey_Ljava_lang_String_I == null)
                cb_registerPublicKey_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_RegisterPublicKey_Ljava_lang_String_I);
            return cb_registerPublicKey_Ljava_lang_String_I;
        }

        /// <summary>
        /// The int parameter arrives as a plain value from Java and is handed straight to the
        /// managed method without conversion. Only the string needs unwrapping.
        /// </summary>
        private static void n_RegisterPublicKey_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            SessionCenter __this = Java.Lang.Object.GetObject<SessionCenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterPublicKey(p0, p1);
        }

        [Register("registerPublicKey", "(Ljava/lang/String;I)V", "GetRegisterPublicKey_Ljava_lang_String_IHandler")]
        public virtual unsafe void RegisterPublicKey(string p0, int p1)
        {
            if (id_registerPublicKey_Ljava_lang_String_I == IntPtr.Zero)
                id_registerPublicKey_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "registerPublicKey", "(Ljava/lang/String;I)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(p1);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_registerPublicKey_Ljava_lang_String_I, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "registerPublicKey", "(Ljava/lang/String;I)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        private static Delegate GetRegisterSessionInfo_Lanet_channel_SessionInfo_Handler()
        {
            if (cb_registerSessionInfo_Lanet_channel_SessionInfo_ == null)
                cb_registerSessionInfo_Lanet_channel_SessionInfo_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RegisterSessionInfo_Lanet_channel_SessionInfo_);
            return cb_registerSessionInfo_Lanet_channel_SessionInfo_;
        }

        private static void n_RegisterSessionInfo_Lanet_channel_SessionInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SessionCenter __this = Java.Lang.Object.GetObject<SessionCenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The SessionInfo argument is wrapped without taking ownership, because the reference
            // belongs to the Java caller.
            SessionInfo p0 = Java.Lang.Object.GetObject<SessionInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegisterSessionInfo(p0);
        }

        [Register("registerSessionInfo", "(Lanet/channel/SessionInfo;)V", "GetRegisterSessionInfo_Lanet_channel_SessionInfo_Handler")]
        public virtual unsafe void RegisterSessionInfo(SessionInfo p0)
        {
            // The instance method ID comes from class_ref, not ThresholdClass, so it always names
            // SessionCenter's own registerSessionInfo.
            if (id_registerSessionInfo_Lanet_channel_SessionInfo_ == IntPtr.Zero)
                id_registerSessionInfo_Lanet_channel_SessionInfo_ = JNIEnv.GetMethodID(class_ref, "registerSessionInfo", "(Lanet/channel/SessionInfo;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_registerSessionInfo_Lanet_channel_SessionInfo_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "registerSessionInfo", "(Lanet/channel/SessionInfo;)V"), args);
        }

        private static Delegate GetSwitchEnv_Lanet_channel_entity_ENV_Handler()
        {
            if (cb_switchEnv_Lanet_channel_entity_ENV_ == null)
                cb_switchEnv_Lanet_channel_entity_ENV_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SwitchEnv_Lanet_channel_entity_ENV_);
            return cb_switchEnv_Lanet_channel_entity_ENV_;
        }

        private static void n_SwitchEnv_Lanet_channel_entity_ENV_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SessionCenter __this = Java.Lang.Object.GetObject<SessionCenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ENV is wrapped as a Java object in the same way, without taking ownership of its
            // reference.
            Anet.Channel.Entity.ENV p0 = Java.Lang.Object.GetObject<Anet.Channel.Entity.ENV>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SwitchEnv(p0);
        }

        /// <summary>
        /// This is an instance method that a managed subclass can override. Compare the static
        /// SwitchEnvironment further down, which takes the same ENV type and calls a separately
        /// named Java static method.
        /// </summary>
        [Register("switchEnv", "(Lanet/channel/entity/ENV;)V", "GetSwitchEnv_Lanet_channel_entity_ENV_Handler")]
        public virtual unsafe void SwitchEnv(Anet.Channel.Entity.ENV p0)
        {
            if (id_switchEnv_Lanet_channel_entity_ENV_ == IntPtr.Zero)
                id_switchEnv_Lanet_channel_entity_ENV_ = JNIEnv.GetMethodID(class_ref, "switchEnv", "(Lanet/channel/entity/ENV;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_switchEnv_Lanet_channel_entity_ENV_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "switchEnv", "(Lanet/channel/entity/ENV;)V"), args);
        }

        /// <summary>
        /// A static method with no callback connector. It always calls the Java static directly and
        /// cannot be intercepted by a subclass.
        /// </summary>
        [Register("switchEnvironment", "(Lanet/channel/entity/ENV;)V", "")]
        public static unsafe void SwitchEnvironment(Anet.Channel.Entity.ENV p0)
        {
            if (id_switchEnvironment_Lanet_channel_entity_ENV_ == IntPtr.Zero)
                id_switchEnvironment_Lanet_channel_entity_ENV_ = JNIEnv.GetStaticMethodID(class_ref, "switchEnvironment", "(Lanet/channel/entity/ENV;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_switchEnvironment_Lanet_channel_entity_ENV_, args);
        }

        private static Delegate GetUnregisterSessionInfo_Ljava_lang_String_Handler()
        {
            if (cb_unregisterSessionInfo_Ljava_lang_String_ == null)
                cb_unregisterSessionInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UnregisterSessionInfo_Ljava_lang_String_);
            return cb_unregisterSessionInfo_Ljava_lang_String_;
        }

        private static void n_UnregisterSessionInfo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SessionCenter __this = Java.Lang.Object.GetObject<SessionCenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java string argument to a managed string, then calls the virtual
            // UnregisterSessionInfo so that a subclass override receives it.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnregisterSessionInfo(p0);
        }

        [Register("unregisterSessionInfo", "(Ljava/lang/String;)V", "GetUnregisterSessionInfo_Ljava_lang_String_Handler")]
        public virtual unsafe void UnregisterSessionInfo(string p0)
        {
            if (id_unregisterSessionInfo_Ljava_lang_String_ == IntPtr.Zero)
                id_unregisterSessionInfo_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "unregisterSessionInfo", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(native_p0);
                // Uses the same subclass check as the other instance wrappers. The string argument
                // is already in args on both branches.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_unregisterSessionInfo_Ljava_lang_String_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unregisterSessionInfo", "(Ljava/lang/String;)V"), args);
            }
            finally
            {
                // Deletes the temporary Java string whichever branch ran and even if the call
                // threw.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}

/*
 * Wraps the Java JUtrack class so managed code can create it, call its instance and static
 * methods, and override its instance methods in C#. A call from C# first caches a JNI method ID in
 * a static field. It then turns any strings into temporary Java local references, which a finally
 * block deletes. Finally it dispatches either virtually or, for managed subclasses, non-virtually
 * to the Java implementation. Calls from Java into a managed subclass run the other way: the
 * runtime asks the Get...Handler method named in each Register attribute for a cached delegate,
 * and that delegate's n_ method turns raw JNI handles into managed objects and calls the virtual
 * C# method. All static caches are filled lazily on first use and are shared by every instance.
 */
using System;
using Com.Umeng.Message.Common.Impl.Json;
using Com.Umeng.Message.Common.Inter;
using Android.Content;
using Android.Runtime;
using Org.Json;

namespace Com.Umeng.Message.Common.Impl.Json
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java wrapper class for this type, because the
    /// Java class named here already exists and this type only binds to it.
    /// </summary>
    [Register("com/umeng/message/common/impl/json/JUtrack", DoNotGenerateAcw = true)]
    public class JUtrack : Java.Lang.Object, IUtrack
    {
        /// <summary>
        /// Cached JNI class reference, filled by JNIEnv.FindClass through class_ref. It is
        /// internal, so other types in this assembly can also reach it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// JNI ID of the Java constructor that takes a Context; it stays zero until the first
        /// construction of an exact JUtrack looks it up.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        /// <summary>
        /// Each cb_ field caches the delegate that its Get...Handler returns to the runtime, so
        /// only one delegate is made per method. Holding it in a static field keeps it referenced
        /// while Java may still call through it.
        /// </summary>
        static Delegate cb_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
        /// <summary>
        /// Each id_ field caches a JNI method ID looked up against class_ref on the first call;
        /// zero means it has not been looked up yet.
        /// </summary>
        static IntPtr id_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
        static Delegate cb_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
        static IntPtr id_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
        static Delegate cb_sendAliasFailLog_Lorg_json_JSONObject_;
        static IntPtr id_sendAliasFailLog_Lorg_json_JSONObject_;
        static Delegate cb_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I;
        static IntPtr id_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I;
        static Delegate cb_sendRegisterLog_Lorg_json_JSONObject_;
        static IntPtr id_sendRegisterLog_Lorg_json_JSONObject_;
        /// <summary>
        /// The two sendRequest overloads need separate IDs because JNI IDs are per signature. They
        /// have no cb_ delegate, since a static method cannot be overridden from C#.
        /// </summary>
        static IntPtr id_sendRequest_Landroid_content_Context_Lorg_json_JSONObject_Ljava_lang_String_;
        static IntPtr id_sendRequest_Lorg_json_JSONObject_Ljava_lang_String_;
        static Delegate cb_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
        static IntPtr id_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
        static Delegate cb_trackAppLaunch_Lorg_json_JSONObject_;
        static IntPtr id_trackAppLaunch_Lorg_json_JSONObject_;
        static Delegate cb_trackLocation_Lorg_json_JSONObject_;
        static IntPtr id_trackLocation_Lorg_json_JSONObject_;
        static Delegate cb_trackRegister_Lorg_json_JSONObject_;
        static IntPtr id_trackRegister_Lorg_json_JSONObject_;

        internal static IntPtr class_ref
        {
            // Passing java_class_handle by ref lets FindClass store the handle on the first lookup
            // and return the cached one afterwards; every method ID lookup in this class starts
            // here.
            get { return JNIEnv.FindClass("com/umeng/message/common/impl/json/JUtrack", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where the Java and managed hierarchies meet. Each
        /// instance method compares GetType() with ThresholdType to pick virtual or non-virtual
        /// dispatch, and the non-virtual branch resolves the method on ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(JUtrack); }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped rather than created; transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected JUtrack(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object and binds it to this wrapper; the base call starts with no
        /// handle so the body below can supply one.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe JUtrack(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when Java constructed the object first and the runtime
            // is now building its managed peer, so nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            // The stack-allocated arguments only need to live until both JNI calls below finish,
            // which happens before the constructor returns.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(context);
            // For a managed subclass, say MyTrack, GetType() is MyTrack, so the object is created
            // from the Java type registered for MyTrack with the same signature, and its Java
            // methods can call back into C#. The cached JUtrack constructor ID would instead build
            // a plain JUtrack with no link to the overrides.
            if (GetType() != typeof(JUtrack))
            {
                // StartCreateInstance allocates the object, and TransferLocalRef hands the
                // returned local reference to this wrapper. FinishCreateInstance then runs the
                // Java constructor with the same arguments.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
                return;
            }
            // Only the exact JUtrack type reaches this path, so the constructor ID is looked up
            // once against class_ref and reused.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
        }

        /// <summary>
        /// Named as the third Register argument on AddAlias, so the runtime calls it when it
        /// registers native methods for a managed subclass that overrides AddAlias; the delegate it
        /// returns routes Java's addAlias to n_AddAlias.
        /// </summary>
        static Delegate GetAddAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler()
        {
            if (cb_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == null)
                cb_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_AddAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_));
            return cb_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
        }

        /// <summary>
        /// Entry point Java uses when addAlias runs on an object backed by a managed subclass.
        /// Every handle is read with DoNotTransfer because the references belong to the calling
        /// Java frame and must not be freed here. Because self.AddAlias is virtual, the subclass
        /// override receives the converted values.
        /// </summary>
        static void n_AddAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_alias, IntPtr native_aliasType, IntPtr native_extra, IntPtr native_callback)
        {
            JUtrack self = Java.Lang.Object.GetObject<JUtrack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string alias = JNIEnv.GetString(native_alias, JniHandleOwnership.DoNotTransfer);
            string aliasType = JNIEnv.GetString(native_aliasType, JniHandleOwnership.DoNotTransfer);
            JSONObject extra = Java.Lang.Object.GetObject<JSONObject>(native_extra, JniHandleOwnership.DoNotTransfer);
            UTrack.ICallBack callback = Java.Lang.Object.GetObject<UTrack.ICallBack>(native_callback, JniHandleOwnership.DoNotTransfer);
            self.AddAlias(alias, aliasType, extra, callback);
        }

        [Register("addAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V", "GetAddAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler")]
        public virtual unsafe void AddAlias(string alias, string aliasType, JSONObject extra, UTrack.ICallBack callback)
        {
            // Looked up against class_ref, so the ID names JUtrack's own addAlias and works for
            // plain instances and subclass instances alike.
            if (id_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == IntPtr.Zero)
                id_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNIEnv.GetMethodID(class_ref, "addAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V");

            // C# strings must become Java strings before they fit in a JValue. Both are new local
            // references owned by this method.
            IntPtr nativeAlias = JNIEnv.NewString(alias);
            IntPtr nativeAliasType = JNIEnv.NewString(aliasType);
            try
            {
                // Slots follow the order of the Java signature. extra and callback are already
                // Java objects and go in by their existing handles.
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(nativeAlias);
                args[1] = new JValue(nativeAliasType);
                args[2] = new JValue(extra);
                args[3] = new JValue(callback);
                // Example: on a plain JUtrack, GetType() equals ThresholdType and an ordinary
                // virtual call is made. On a subclass whose AddAlias override calls base.AddAlias,
                // a virtual call would reach the Java override, then the C# override again, and
                // recurse without end. The non-virtual branch avoids this by running JUtrack's own
                // Java code.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_addAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_, args);
                    return;
                }
                // Unlike the virtual branch, this branch looks up the method ID again on every
                // call instead of caching it.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V"), args);
            }
            finally
            {
                // Runs on both return paths and when the JNI call throws, so neither local
                // reference is left behind in the current native frame's limited reference table.
                JNIEnv.DeleteLocalRef(nativeAlias);
                JNIEnv.DeleteLocalRef(nativeAliasType);
            }
        }

        /// <summary>
        /// Same lazy delegate pattern as the addAlias handler, here used for subclasses that
        /// override DeleteAlias.
        /// </summary>
        static Delegate GetDeleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler()
        {
            if (cb_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == null)
                cb_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_DeleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_));
            return cb_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
        }

        /// <summary>
        /// Mirrors n_AddAlias: it converts the four borrowed handles without taking ownership and
        /// calls the virtual DeleteAlias.
        /// </summary>
        static void n_DeleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_alias, IntPtr native_aliasType, IntPtr native_extra, IntPtr native_callback)
        {
            JUtrack self = Java.Lang.Object.GetObject<JUtrack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string alias = JNIEnv.GetString(native_alias, JniHandleOwnership.DoNotTransfer);
            string aliasType = JNIEnv.GetString(native_aliasType, JniHandleOwnership.DoNotTransfer);
            JSONObject extra = Java.Lang.Object.GetObject<JSONObject>(native_extra, JniHandleOwnership.DoNotTransfer);
            UTrack.ICallBack callback = Java.Lang.Object.GetObject<UTrack.ICallBack>(native_callback, JniHandleOwnership.DoNotTransfer);
            self.DeleteAlias(alias, aliasType, extra, callback);
        }

        [Register("deleteAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V", "GetDeleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler")]
        public virtual unsafe void DeleteAlias(string alias, string aliasType, JSONObject extra, UTrack.ICallBack callback)
        {
            // Resolved once against class_ref, then reused by every later virtual call.
            if (id_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == IntPtr.Zero)
                id_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNIEnv.GetMethodID(class_ref, "deleteAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V");

            // Same ownership as in AddAlias: both new Java strings are freed in the finally block
            // below, whichever branch runs.
            IntPtr nativeAlias = JNIEnv.NewString(alias);
            IntPtr nativeAliasType = JNIEnv.NewString(aliasType);
            try
            {
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(nativeAlias);
                args[1] = new JValue(nativeAliasType);
                args[2] = new JValue(extra);
                args[3] = new JValue(callback);
                // Virtual dispatch for JUtrack itself and non-virtual dispatch for subclasses, for
                // the recursion reason explained in AddAlias.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_deleteAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "deleteAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAlias);
                JNIEnv.DeleteLocalRef(nativeAliasType);
            }
        }

        static Delegate GetSendAliasFailLog_Lorg_json_JSONObject_Handler()
        {
            // Lazily wraps n_SendAliasFailLog once; the runtime uses it only for managed
            // subclasses that override SendAliasFailLog.
            if (cb_sendAliasFailLog_Lorg_json_JSONObject_ == null)
                cb_sendAliasFailLog_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SendAliasFailLog_Lorg_json_JSONObject_));
            return cb_sendAliasFailLog_Lorg_json_JSONObject_;
        }

        static void n_SendAliasFailLog_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
        {
            // The single JSONObject handle is borrowed from Java, hence DoNotTransfer, and is
            // passed straight to the virtual method.
            JUtrack self = Java.Lang.Object.GetObject<JUtrack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JSONObject jsonObject = Java.Lang.Object.GetObject<JSONObject>(native_jsonObject, JniHandleOwnership.DoNotTransfer);
            self.SendAliasFailLog(jsonObject);
        }

        [Register("sendAliasFailLog", "(Lorg/json/JSONObject;)V", "GetSendAliasFailLog_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void SendAliasFailLog(JSONObject jsonObject)
        {
            // Cached on first use, like every other instance-method ID here.
            if (id_sendAliasFailLog_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_sendAliasFailLog_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "sendAliasFailLog", "(Lorg/json/JSONObject;)V");

            // No strings are passed here, so no local references are created and no try/finally is
            // needed.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(jsonObject);
            // The exact type calls virtually; a subclass reaches the Java implementation
            // non-virtually so that base calls do not loop back into C#.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_sendAliasFailLog_Lorg_json_JSONObject_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendAliasFailLog", "(Lorg/json/JSONObject;)V"), args);
        }

        static Delegate GetSendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_IHandler()
        {
            if (cb_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I == null)
                cb_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, int>(n_SendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I));
            return cb_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I;
        }

        static void n_SendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject, IntPtr native_text, int code)
        {
            // code arrives as a plain int and needs no conversion; only the JSONObject and the
            // string are handles that must be turned into managed values.
            JUtrack self = Java.Lang.Object.GetObject<JUtrack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JSONObject jsonObject = Java.Lang.Object.GetObject<JSONObject>(native_jsonObject, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native_text, JniHandleOwnership.DoNotTransfer);
            self.SendMsgLog(jsonObject, text, code);
        }

        [Register("sendMsgLog", "(Lorg/json/JSONObject;Ljava/lang/String;I)V", "GetSendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_IHandler")]
        public virtual unsafe void SendMsgLog(JSONObject jsonObject, string text, int code)
        {
            if (id_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I == IntPtr.Zero)
                id_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "sendMsgLog", "(Lorg/json/JSONObject;Ljava/lang/String;I)V");

            // Only text needs a temporary Java string; code goes into its JValue by value, and the
            // JSONObject goes in by its handle.
            IntPtr nativeText = JNIEnv.NewString(text);
            try
            {
                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(jsonObject);
                args[1] = new JValue(nativeText);
                args[2] = new JValue(code);
                // Same dispatch choice as the other instance methods; the finally block below
                // frees nativeText on either path.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_sendMsgLog_Lorg_json_JSONObject_Ljava_lang_String_I, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendMsgLog", "(Lorg/json/JSONObject;Ljava/lang/String;I)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeText);
            }
        }

        static Delegate GetSendRegisterLog_Lorg_json_JSONObject_Handler()
        {
            // Lazily wraps n_SendRegisterLog once for use by overriding subclasses.
            if (cb_sendRegisterLog_Lorg_json_JSONObject_ == null)
                cb_sendRegisterLog_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SendRegisterLog_Lorg_json_JSONObject_));
            return cb_sendRegisterLog_Lorg_json_JSONObject_;
        }

        static void n_SendRegisterLog_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
        {
            // Wraps the borrowed handles without taking ownership and calls the virtual method, so
            // a C# override receives the call.
            JUtrack self = Java.Lang.Object.GetObject<JUtrack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JSONObject jsonObject = Java.Lang.Object.GetObject<JSONObject>(native_jsonObject, JniHandleOwnership.DoNotTransfer);
            self.SendRegisterLog(jsonObject);
        }

        [Register("sendRegisterLog", "(Lorg/json/JSONObject;)V", "GetSendRegisterLog_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void SendRegisterLog(JSONObject jsonObject)
        {
            // Looked up on the first call only; later calls reuse the stored ID.
            if (id_sendRegisterLog_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_sendRegisterLog_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "sendRegisterLog", "(Lorg/json/JSONObject;)V");

            // Only one object handle is passed and nothing is allocated, so there is nothing to
            // release afterwards.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(jsonObject);
            // A subclass instance takes the non-virtual path, which runs JUtrack's Java code
            // instead of dispatching back to a C# override.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_sendRegisterLog_Lorg_json_JSONObject_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendRegisterLog", "(Lorg/json/JSONObject;)V"), args);
        }

        /// <summary>
        /// 统计策略发送的请求(针对数据返回的处理)
        /// </summary>
        /// <returns>The request.</returns>
        /// <param name="jsonObject">Json object.</param>
        [Register("sendRequest", "(Landroid/content/Context;Lorg/json/JSONObject;Ljava/lang/String;)Lorg/json/JSONObject;", "")]
        public static unsafe JSONObject SendRequest(Context context, JSONObject jsonObject, string name)
        {
            // Static methods are resolved with GetStaticMethodID and called on the class itself,
            // so there is no instance and no ThresholdType check.
            if (id_sendRequest_Landroid_content_Context_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
                id_sendRequest_Landroid_content_Context_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "sendRequest", "(Landroid/content/Context;Lorg/json/JSONObject;Ljava/lang/String;)Lorg/json/JSONObject;");

            // The only argument that needs a temporary Java string; context and jsonObject are
            // passed by their existing handles.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(context);
                args[1] = new JValue(jsonObject);
                args[2] = new JValue(nativeName);
                // TransferLocalRef gives the returned local reference to the new JSONObject
                // wrapper, so this method does not delete it, unlike nativeName.
                return Java.Lang.Object.GetObject<JSONObject>(JNIEnv.CallStaticObjectMethod(class_ref, id_sendRequest_Landroid_content_Context_Lorg_json_JSONObject_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="paramObj">Params</param>
        /// <param name="url">URL.</param>
        [Register("sendRequest", "(Lorg/json/JSONObject;Ljava/lang/String;)Lorg/json/JSONObject;", "")]
        public static unsafe JSONObject SendRequest(JSONObject paramObj, string url)
        {
            // Kept separate from the three-argument overload's ID: both have the same Java name
            // but different signatures, so each needs its own ID.
            if (id_sendRequest_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
                id_sendRequest_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "sendRequest", "(Lorg/json/JSONObject;Ljava/lang/String;)Lorg/json/JSONObject;");

            // Owned here and released in the finally block once the call returns or throws.
            IntPtr nativeUrl = JNIEnv.NewString(url);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(paramObj);
                args[1] = new JValue(nativeUrl);
                // The result reference passes to the returned wrapper through TransferLocalRef, as
                // in the other overload.
                return Java.Lang.Object.GetObject<JSONObject>(JNIEnv.CallStaticObjectMethod(class_ref, id_sendRequest_Lorg_json_JSONObject_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUrl);
            }
        }

        static Delegate GetSetAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler()
        {
            // Lazily wraps n_SetAlias once; the runtime uses it when a managed subclass overrides
            // SetAlias.
            if (cb_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == null)
                cb_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_SetAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_));
            return cb_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_;
        }

        static void n_SetAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_alias, IntPtr native_aliasType, IntPtr native_extra, IntPtr native_callback)
        {
            // Same conversion as n_AddAlias: two strings, a JSONObject and a callback, all
            // borrowed, then passed to the virtual SetAlias.
            JUtrack self = Java.Lang.Object.GetObject<JUtrack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string alias = JNIEnv.GetString(native_alias, JniHandleOwnership.DoNotTransfer);
            string aliasType = JNIEnv.GetString(native_aliasType, JniHandleOwnership.DoNotTransfer);
            JSONObject extra = Java.Lang.Object.GetObject<JSONObject>(native_extra, JniHandleOwnership.DoNotTransfer);
            UTrack.ICallBack callback = Java.Lang.Object.GetObject<UTrack.ICallBack>(native_callback, JniHandleOwnership.DoNotTransfer);
            self.SetAlias(alias, aliasType, extra, callback);
        }

        [Register("setAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V", "GetSetAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_Handler")]
        public virtual unsafe void SetAlias(string alias, string aliasType, JSONObject extra, UTrack.ICallBack callback)
        {
            // Resolved against class_ref, so it targets JUtrack's own setAlias for any instance.
            if (id_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ == IntPtr.Zero)
                id_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_ = JNIEnv.GetMethodID(class_ref, "setAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V");

            // Both strings become new local references, which the finally block below releases on
            // every exit.
            IntPtr nativeAlias = JNIEnv.NewString(alias);
            IntPtr nativeAliasType = JNIEnv.NewString(aliasType);
            try
            {
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(nativeAlias);
                args[1] = new JValue(nativeAliasType);
                args[2] = new JValue(extra);
                args[3] = new JValue(callback);
                // Plain instances call virtually; subclasses call JUtrack's Java setAlias
                // non-virtually so that base.SetAlias does not recurse.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setAlias_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Lcom_umeng_message_UTrack_ICallBack_, args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAlias", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAlias);
                JNIEnv.DeleteLocalRef(nativeAliasType);
            }
        }

        static Delegate GetTrackAppLaunch_Lorg_json_JSONObject_Handler()
        {
            // Lazily wraps n_TrackAppLaunch once for overriding subclasses.
            if (cb_trackAppLaunch_Lorg_json_JSONObject_ == null)
                cb_trackAppLaunch_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_TrackAppLaunch_Lorg_json_JSONObject_));
            return cb_trackAppLaunch_Lorg_json_JSONObject_;
        }

        static void n_TrackAppLaunch_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
        {
            // Wraps the borrowed Java handles and forwards the call to the virtual C# method.
            JUtrack self = Java.Lang.Object.GetObject<JUtrack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JSONObject jsonObject = Java.Lang.Object.GetObject<JSONObject>(native_jsonObject, JniHandleOwnership.DoNotTransfer);
            self.TrackAppLaunch(jsonObject);
        }

        [Register("trackAppLaunch", "(Lorg/json/JSONObject;)V", "GetTrackAppLaunch_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void TrackAppLaunch(JSONObject jsonObject)
        {
            // Looked up once against class_ref and then reused.
            if (id_trackAppLaunch_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_trackAppLaunch_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "trackAppLaunch", "(Lorg/json/JSONObject;)V");

            // Only an object handle is passed, so no local references need cleaning up.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(jsonObject);
            // The exact type calls virtually; a subclass goes non-virtual so that base calls reach
            // Java's implementation and do not loop back.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_trackAppLaunch_Lorg_json_JSONObject_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "trackAppLaunch", "(Lorg/json/JSONObject;)V"), args);
        }

        static Delegate GetTrackLocation_Lorg_json_JSONObject_Handler()
        {
            // Lazily wraps n_TrackLocation once for overriding subclasses.
            if (cb_trackLocation_Lorg_json_JSONObject_ == null)
                cb_trackLocation_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_TrackLocation_Lorg_json_JSONObject_));
            return cb_trackLocation_Lorg_json_JSONObject_;
        }

        static void n_TrackLocation_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
        {
            // Borrowed handles are converted with DoNotTransfer and passed to the virtual
            // TrackLocation.
            JUtrack self = Java.Lang.Object.GetObject<JUtrack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JSONObject jsonObject = Java.Lang.Object.GetObject<JSONObject>(native_jsonObject, JniHandleOwnership.DoNotTransfer);
            self.TrackLocation(jsonObject);
        }

        [Register("trackLocation", "(Lorg/json/JSONObject;)V", "GetTrackLocation_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void TrackLocation(JSONObject jsonObject)
        {
            // Looked up on first use, like the other instance-method IDs.
            if (id_trackLocation_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_trackLocation_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "trackLocation", "(Lorg/json/JSONObject;)V");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(jsonObject);
            // Same virtual or non-virtual choice as the other single-argument methods, made by
            // comparing GetType() with ThresholdType.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_trackLocation_Lorg_json_JSONObject_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "trackLocation", "(Lorg/json/JSONObject;)V"), args);
        }

        static Delegate GetTrackRegister_Lorg_json_JSONObject_Handler()
        {
            // Lazily wraps n_TrackRegister once for overriding subclasses.
            if (cb_trackRegister_Lorg_json_JSONObject_ == null)
                cb_trackRegister_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_TrackRegister_Lorg_json_JSONObject_));
            return cb_trackRegister_Lorg_json_JSONObject_;
        }

        static void n_TrackRegister_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
        {
            // Converts the borrowed handles and calls the virtual TrackRegister, so a subclass
            // override runs.
            JUtrack self = Java.Lang.Object.GetObject<JUtrack>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JSONObject jsonObject = Java.Lang.Object.GetObject<JSONObject>(native_jsonObject, JniHandleOwnership.DoNotTransfer);
            self.TrackRegister(jsonObject);
        }

        [Register("trackRegister", "(Lorg/json/JSONObject;)V", "GetTrackRegister_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void TrackRegister(JSONObject jsonObject)
        {
            // Resolved once against class_ref and stored for later calls.
            if (id_trackRegister_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_trackRegister_Lorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "trackRegister", "(Lorg/json/JSONObject;)V");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(jsonObject);
            // For a subclass, the non-virtual call runs JUtrack's Java trackRegister and keeps a
            // base call from re-entering the C# override.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_trackRegister_Lorg_json_JSONObject_, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "trackRegister", "(Lorg/json/JSONObject;)V"), args);
        }
    }
}

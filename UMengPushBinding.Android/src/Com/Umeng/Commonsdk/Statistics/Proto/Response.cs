/*
 * Exposes a Java Response object to managed code through JNI. Each property and method looks up
 * its JNI field or method ID on first use, keeps it in a static field, and calls the Java member
 * on the object behind Handle. Each virtual member has a static n_ callback and a Get…Handler that
 * builds and caches a delegate for it, so Java can call into a managed subclass that overrides the
 * member. Calls choose a virtual or non-virtual JNI call by comparing GetType() with
 * ThresholdType. Constructors create the Java object and attach it as this wrapper's handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics.Proto
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']"
	[Register ("com/umeng/commonsdk/statistics/proto/Response", DoNotGenerateAcw=true)]
	public class Response : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable
	{
		/// <summary>
		/// JNI field ID of the static Java field metaDataMap; it stays IntPtr.Zero until
		/// MetaDataMap is first read, and every later read reuses it.
		/// </summary>
		static IntPtr metaDataMap_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/field[@name='metaDataMap']"
		[Register ("metaDataMap")]
		public static global::System.Collections.IDictionary MetaDataMap {
			// Reads the static Java field on every get, so the dictionary reflects the Java
			// field's current value rather than a managed copy.
			get {
				// The field ID is resolved against class_ref, so reading this also loads and
				// caches the Java class handle if nothing has done so yet.
				if (metaDataMap_jfieldId == IntPtr.Zero)
					metaDataMap_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "metaDataMap", "Ljava/util/Map;");
				// GetStaticObjectField returns a new local reference; TransferLocalRef hands it to
				// the JavaDictionary wrapper, which then owns it.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, metaDataMap_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single field ID is shared by the RespCode getter and setter, so whichever runs first
		/// resolves it for both.
		/// </summary>
		static IntPtr resp_code_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/field[@name='resp_code']"
		[Register ("resp_code")]
		public int RespCode {
			// Reads the Java int field resp_code directly from the instance, bypassing the Java
			// getResp_code method that Resp_code calls, so a managed override of Resp_code has no
			// effect here.
			get {
				if (resp_code_jfieldId == IntPtr.Zero)
					resp_code_jfieldId = JNIEnv.GetFieldID (class_ref, "resp_code", "I");
				return JNIEnv.GetIntField (Handle, resp_code_jfieldId);
			}
			// Writes the Java field directly with SetField rather than through setResp_code, so
			// only the field itself is changed by this setter.
			set {
				if (resp_code_jfieldId == IntPtr.Zero)
					resp_code_jfieldId = JNIEnv.GetFieldID (class_ref, "resp_code", "I");
				JNIEnv.SetField (Handle, resp_code_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for the Java class reference, filled in by JNIEnv.FindClass through the ref
		/// argument on the first access to class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID, method ID and constructor ID in this class is resolved against this
		/// class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/proto/Response", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation is invoked non-virtually when this object is a
		/// managed subclass of Response.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: only an exact Response instance takes the plain
		/// virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Response); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, used only when the object being
		/// built is exactly Response.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/constructor[@name='Response' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Response () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already attached to this wrapper, so
			// creating another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object must be an instance of the subclass's own
				// Java type, so it is created by type and signature instead of through the
				// Response constructor ID.
				if (GetType () != typeof (Response)) {
					// The handle is attached between the two creation steps, so any calls the Java
					// constructor makes back into managed code can already find this wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact Response instances use the cached constructor ID, resolved on the first
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, now that the handle is
				// attached.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID of the Java constructor that takes another Response, the one this copy
		/// constructor calls.
		/// </summary>
		static IntPtr id_ctor_Lcom_umeng_commonsdk_statistics_proto_Response_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/constructor[@name='Response' and count(parameter)=1 and parameter[1][@type='com.umeng.commonsdk.statistics.proto.Response']]"
		[Register (".ctor", "(Lcom/umeng/commonsdk/statistics/proto/Response;)V", "")]
		public unsafe Response (global::Com.Umeng.Commonsdk.Statistics.Proto.Response p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The JNI argument array lives on the stack for this call only; it holds the
				// single constructor argument.
				JValue* __args = stackalloc JValue [1];
				// The argument is passed as p0's JNI handle, so the Java constructor receives the
				// Java object that p0 wraps.
				__args [0] = new JValue (p0);
				// Same subclass-versus-exact-type split as the no-argument constructor, with the
				// argument array passed to both creation steps.
				if (GetType () != typeof (Response)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/umeng/commonsdk/statistics/proto/Response;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/umeng/commonsdk/statistics/proto/Response;)V", __args);
					return;
				}
				if (id_ctor_Lcom_umeng_commonsdk_statistics_proto_Response_ == IntPtr.Zero)
					id_ctor_Lcom_umeng_commonsdk_statistics_proto_Response_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/umeng/commonsdk/statistics/proto/Response;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_umeng_commonsdk_statistics_proto_Response_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_umeng_commonsdk_statistics_proto_Response_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID of the Java constructor that takes one int.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/constructor[@name='Response' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe Response (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The int is passed by value in the JValue; no JNI reference is created, so there
				// is nothing to release afterwards.
				__args [0] = new JValue (p0);
				if (GetType () != typeof (Response)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cached after the first GetIsSetImprintHandler call; the handler always returns
		/// this same instance once it is set.
		/// </summary>
		static Delegate cb_isSetImprint;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on IsSetImprint; it supplies the
		/// delegate through which Java calls n_IsSetImprint.
		/// </summary>
		static Delegate GetIsSetImprintHandler ()
		{
			if (cb_isSetImprint == null)
				cb_isSetImprint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSetImprint);
			return cb_isSetImprint;
		}

		/// <summary>
		/// Java-to-managed entry point: looks up the managed wrapper for native__this and returns
		/// its IsSetImprint, which runs a managed override if one exists.
		/// </summary>
		static bool n_IsSetImprint (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the JNI caller and must not
			// be released by the wrapper.
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSetImprint;
		}
		#pragma warning restore 0169

		static IntPtr id_isSetImprint;
		/// <summary>
		/// Asks the Java object whether its imprint is marked as set; the value comes entirely from
		/// the Java isSetImprint method.
		/// </summary>
		public virtual bool IsSetImprint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='isSetImprint' and count(parameter)=0]"
			[Register ("isSetImprint", "()Z", "GetIsSetImprintHandler")]
			get {
				if (id_isSetImprint == IntPtr.Zero)
					id_isSetImprint = JNIEnv.GetMethodID (class_ref, "isSetImprint", "()Z");

				// An exact Response uses a normal virtual call. For a managed subclass, a virtual
				// call could land back in n_IsSetImprint and loop, so the base Java implementation
				// on ThresholdClass is called non-virtually instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSetImprint);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSetImprint", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isSetMsg callback, filled on the first GetIsSetMsgHandler call.
		/// </summary>
		static Delegate cb_isSetMsg;
		#pragma warning disable 0169
		static Delegate GetIsSetMsgHandler ()
		{
			if (cb_isSetMsg == null)
				cb_isSetMsg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSetMsg);
			return cb_isSetMsg;
		}

		/// <summary>
		/// Returns the managed IsSetMsg of the wrapper bound to native__this as a JNI boolean.
		/// </summary>
		static bool n_IsSetMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSetMsg;
		}
		#pragma warning restore 0169

		static IntPtr id_isSetMsg;
		/// <summary>
		/// Calls the Java isSetMsg on this object, with the same virtual versus non-virtual
		/// dispatch as IsSetImprint.
		/// </summary>
		public virtual bool IsSetMsg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='isSetMsg' and count(parameter)=0]"
			[Register ("isSetMsg", "()Z", "GetIsSetMsgHandler")]
			get {
				if (id_isSetMsg == IntPtr.Zero)
					id_isSetMsg = JNIEnv.GetMethodID (class_ref, "isSetMsg", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSetMsg);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSetMsg", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isSetResp_code callback.
		/// </summary>
		static Delegate cb_isSetResp_code;
		#pragma warning disable 0169
		static Delegate GetIsSetResp_codeHandler ()
		{
			if (cb_isSetResp_code == null)
				cb_isSetResp_code = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSetResp_code);
			return cb_isSetResp_code;
		}

		/// <summary>
		/// Forwards a Java call of isSetResp_code to the managed property, so a subclass override
		/// answers it.
		/// </summary>
		static bool n_IsSetResp_code (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSetResp_code;
		}
		#pragma warning restore 0169

		static IntPtr id_isSetResp_code;
		/// <summary>
		/// Calls the Java isSetResp_code on this object, with the same virtual versus non-virtual
		/// dispatch as IsSetImprint.
		/// </summary>
		public virtual bool IsSetResp_code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='isSetResp_code' and count(parameter)=0]"
			[Register ("isSetResp_code", "()Z", "GetIsSetResp_codeHandler")]
			get {
				if (id_isSetResp_code == IntPtr.Zero)
					id_isSetResp_code = JNIEnv.GetMethodID (class_ref, "isSetResp_code", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSetResp_code);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSetResp_code", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the getMsg callback.
		/// </summary>
		static Delegate cb_getMsg;
		#pragma warning disable 0169
		static Delegate GetGetMsgHandler ()
		{
			if (cb_getMsg == null)
				cb_getMsg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMsg);
			return cb_getMsg;
		}

		/// <summary>
		/// Returns the managed Msg to Java as a new local Java string reference created by
		/// NewString.
		/// </summary>
		static IntPtr n_GetMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Msg);
		}
		#pragma warning restore 0169

		static IntPtr id_getMsg;
		/// <summary>
		/// Fetches the message by calling the Java getMsg method.
		/// </summary>
		public virtual string Msg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='getMsg' and count(parameter)=0]"
			[Register ("getMsg", "()Ljava/lang/String;", "GetGetMsgHandler")]
			get {
				if (id_getMsg == IntPtr.Zero)
					id_getMsg = JNIEnv.GetMethodID (class_ref, "getMsg", "()Ljava/lang/String;");

				// CallObjectMethod returns a local string reference; GetString copies it into a
				// managed string and, with TransferLocalRef, releases that reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMsg), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMsg", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getResp_code callback.
		/// </summary>
		static Delegate cb_getResp_code;
		#pragma warning disable 0169
		static Delegate GetGetResp_codeHandler ()
		{
			if (cb_getResp_code == null)
				cb_getResp_code = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResp_code);
			return cb_getResp_code;
		}

		/// <summary>
		/// Forwards a Java call of getResp_code to the managed Resp_code property.
		/// </summary>
		static int n_GetResp_code (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resp_code;
		}
		#pragma warning restore 0169

		static IntPtr id_getResp_code;
		/// <summary>
		/// Calls the Java getResp_code method, unlike RespCode, which reads the resp_code field
		/// directly.
		/// </summary>
		public virtual int Resp_code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='getResp_code' and count(parameter)=0]"
			[Register ("getResp_code", "()I", "GetGetResp_codeHandler")]
			get {
				if (id_getResp_code == IntPtr.Zero)
					id_getResp_code = JNIEnv.GetMethodID (class_ref, "getResp_code", "()I");

				// The int is returned as a JNI primitive, so no reference handling is needed on
				// either path.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getResp_code);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResp_code", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the clear callback.
		/// </summary>
		static Delegate cb_clear;
		#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Forwards a Java call of clear to the managed Clear, so a subclass override runs.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
		#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual void Clear ()
		{
			// Calls the Java clear method on this object; its effect on the fields is decided by
			// that Java method.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		/// <summary>
		/// Delegate cache for the deepCopy callback.
		/// </summary>
		static Delegate cb_deepCopy;
		#pragma warning disable 0169
		static Delegate GetDeepCopyHandler ()
		{
			if (cb_deepCopy == null)
				cb_deepCopy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DeepCopy);
			return cb_deepCopy;
		}

		/// <summary>
		/// Returns the managed DeepCopy result to Java as a new local reference.
		/// </summary>
		static IntPtr n_DeepCopy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned wrapper into a local reference that the Java
			// caller receives.
			return JNIEnv.ToLocalJniHandle (__this.DeepCopy ());
		}
		#pragma warning restore 0169

		static IntPtr id_deepCopy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='deepCopy' and count(parameter)=0]"
		[Register ("deepCopy", "()Lcom/umeng/commonsdk/statistics/proto/Response;", "GetDeepCopyHandler")]
		public virtual global::Com.Umeng.Commonsdk.Statistics.Proto.Response DeepCopy ()
		{
			// Calls the Java deepCopy method, which returns another Java Response object.
			if (id_deepCopy == IntPtr.Zero)
				id_deepCopy = JNIEnv.GetMethodID (class_ref, "deepCopy", "()Lcom/umeng/commonsdk/statistics/proto/Response;");
			// GetObject wraps the returned local reference as a Response and takes ownership of it
			// through TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (JNIEnv.CallObjectMethod  (Handle, id_deepCopy), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deepCopy", "()Lcom/umeng/commonsdk/statistics/proto/Response;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the setImprintIsSet callback.
		/// </summary>
		static Delegate cb_setImprintIsSet_Z;
		#pragma warning disable 0169
		static Delegate GetSetImprintIsSet_ZHandler ()
		{
			if (cb_setImprintIsSet_Z == null)
				cb_setImprintIsSet_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetImprintIsSet_Z);
			return cb_setImprintIsSet_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as the managed bool p0 and is passed straight to the managed
		/// SetImprintIsSet.
		/// </summary>
		static void n_SetImprintIsSet_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImprintIsSet (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setImprintIsSet_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='setImprintIsSet' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setImprintIsSet", "(Z)V", "GetSetImprintIsSet_ZHandler")]
		public virtual unsafe void SetImprintIsSet (bool p0)
		{
			// Passes the flag to the Java setImprintIsSet method as a one-element JValue array.
			if (id_setImprintIsSet_Z == IntPtr.Zero)
				id_setImprintIsSet_Z = JNIEnv.GetMethodID (class_ref, "setImprintIsSet", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setImprintIsSet_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImprintIsSet", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setMsg callback.
		/// </summary>
		static Delegate cb_setMsg_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetMsg_Ljava_lang_String_Handler ()
		{
			if (cb_setMsg_Ljava_lang_String_ == null)
				cb_setMsg_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMsg_Ljava_lang_String_);
			return cb_setMsg_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string, calls the managed SetMsg, and
		/// returns its Response result as a local reference.
		/// </summary>
		static IntPtr n_SetMsg_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the string reference belongs to the Java caller and must stay
			// valid after this copy.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMsg (p0));
		}
		#pragma warning restore 0169

		static IntPtr id_setMsg_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='setMsg' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMsg", "(Ljava/lang/String;)Lcom/umeng/commonsdk/statistics/proto/Response;", "GetSetMsg_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Umeng.Commonsdk.Statistics.Proto.Response SetMsg (string p0)
		{
			// Calls the Java setMsg method and wraps the Response it returns.
			if (id_setMsg_Ljava_lang_String_ == IntPtr.Zero)
				id_setMsg_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMsg", "(Ljava/lang/String;)Lcom/umeng/commonsdk/statistics/proto/Response;");
			// NewString creates a local Java string reference that this method owns until the
			// finally block releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java setter returns a Response, which is wrapped here and returned, so calls
				// can be chained.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (JNIEnv.CallObjectMethod  (Handle, id_setMsg_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMsg", "(Ljava/lang/String;)Lcom/umeng/commonsdk/statistics/proto/Response;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call throws, so the local string reference never
				// outlives this call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setMsgIsSet callback.
		/// </summary>
		static Delegate cb_setMsgIsSet_Z;
		#pragma warning disable 0169
		static Delegate GetSetMsgIsSet_ZHandler ()
		{
			if (cb_setMsgIsSet_Z == null)
				cb_setMsgIsSet_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMsgIsSet_Z);
			return cb_setMsgIsSet_Z;
		}

		/// <summary>
		/// Forwards a Java call of setMsgIsSet with its flag to the managed SetMsgIsSet.
		/// </summary>
		static void n_SetMsgIsSet_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMsgIsSet (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setMsgIsSet_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='setMsgIsSet' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMsgIsSet", "(Z)V", "GetSetMsgIsSet_ZHandler")]
		public virtual unsafe void SetMsgIsSet (bool p0)
		{
			// Calls the Java setMsgIsSet method with the flag packed into a one-element JValue
			// array.
			if (id_setMsgIsSet_Z == IntPtr.Zero)
				id_setMsgIsSet_Z = JNIEnv.GetMethodID (class_ref, "setMsgIsSet", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMsgIsSet_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMsgIsSet", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the setResp_code callback.
		/// </summary>
		static Delegate cb_setResp_code_I;
		#pragma warning disable 0169
		static Delegate GetSetResp_code_IHandler ()
		{
			if (cb_setResp_code_I == null)
				cb_setResp_code_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetResp_code_I);
			return cb_setResp_code_I;
		}

		/// <summary>
		/// Forwards the int to the managed SetResp_code and returns its Response result to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_SetResp_code_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetResp_code (p0));
		}
		#pragma warning restore 0169

		static IntPtr id_setResp_code_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='setResp_code' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setResp_code", "(I)Lcom/umeng/commonsdk/statistics/proto/Response;", "GetSetResp_code_IHandler")]
		public virtual unsafe global::Com.Umeng.Commonsdk.Statistics.Proto.Response SetResp_code (int p0)
		{
			// Calls the Java setResp_code method and wraps the Response it returns.
			if (id_setResp_code_I == IntPtr.Zero)
				id_setResp_code_I = JNIEnv.GetMethodID (class_ref, "setResp_code", "(I)Lcom/umeng/commonsdk/statistics/proto/Response;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (JNIEnv.CallObjectMethod  (Handle, id_setResp_code_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResp_code", "(I)Lcom/umeng/commonsdk/statistics/proto/Response;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the setResp_codeIsSet callback.
		/// </summary>
		static Delegate cb_setResp_codeIsSet_Z;
		#pragma warning disable 0169
		static Delegate GetSetResp_codeIsSet_ZHandler ()
		{
			if (cb_setResp_codeIsSet_Z == null)
				cb_setResp_codeIsSet_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetResp_codeIsSet_Z);
			return cb_setResp_codeIsSet_Z;
		}

		/// <summary>
		/// Forwards a Java call of setResp_codeIsSet with its flag to the managed
		/// SetResp_codeIsSet.
		/// </summary>
		static void n_SetResp_codeIsSet_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetResp_codeIsSet (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setResp_codeIsSet_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='setResp_codeIsSet' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setResp_codeIsSet", "(Z)V", "GetSetResp_codeIsSet_ZHandler")]
		public virtual unsafe void SetResp_codeIsSet (bool p0)
		{
			// Calls the Java setResp_codeIsSet method with the flag packed into a one-element
			// JValue array.
			if (id_setResp_codeIsSet_Z == IntPtr.Zero)
				id_setResp_codeIsSet_Z = JNIEnv.GetMethodID (class_ref, "setResp_codeIsSet", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setResp_codeIsSet_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResp_codeIsSet", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the unsetImprint callback.
		/// </summary>
		static Delegate cb_unsetImprint;
		#pragma warning disable 0169
		static Delegate GetUnsetImprintHandler ()
		{
			if (cb_unsetImprint == null)
				cb_unsetImprint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnsetImprint);
			return cb_unsetImprint;
		}

		/// <summary>
		/// Forwards a Java call of unsetImprint to the managed UnsetImprint.
		/// </summary>
		static void n_UnsetImprint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnsetImprint ();
		}
		#pragma warning restore 0169

		static IntPtr id_unsetImprint;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='unsetImprint' and count(parameter)=0]"
		[Register ("unsetImprint", "()V", "GetUnsetImprintHandler")]
		public virtual void UnsetImprint ()
		{
			// Calls the Java unsetImprint method; this wrapper does nothing else.
			if (id_unsetImprint == IntPtr.Zero)
				id_unsetImprint = JNIEnv.GetMethodID (class_ref, "unsetImprint", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unsetImprint);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unsetImprint", "()V"));
		}

		/// <summary>
		/// Delegate cache for the unsetMsg callback.
		/// </summary>
		static Delegate cb_unsetMsg;
		#pragma warning disable 0169
		static Delegate GetUnsetMsgHandler ()
		{
			if (cb_unsetMsg == null)
				cb_unsetMsg = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnsetMsg);
			return cb_unsetMsg;
		}

		/// <summary>
		/// Forwards a Java call of unsetMsg to the managed UnsetMsg.
		/// </summary>
		static void n_UnsetMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnsetMsg ();
		}
		#pragma warning restore 0169

		static IntPtr id_unsetMsg;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='unsetMsg' and count(parameter)=0]"
		[Register ("unsetMsg", "()V", "GetUnsetMsgHandler")]
		public virtual void UnsetMsg ()
		{
			// Calls the Java unsetMsg method on this object.
			if (id_unsetMsg == IntPtr.Zero)
				id_unsetMsg = JNIEnv.GetMethodID (class_ref, "unsetMsg", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unsetMsg);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unsetMsg", "()V"));
		}

		/// <summary>
		/// Delegate cache for the unsetResp_code callback.
		/// </summary>
		static Delegate cb_unsetResp_code;
		#pragma warning disable 0169
		static Delegate GetUnsetResp_codeHandler ()
		{
			if (cb_unsetResp_code == null)
				cb_unsetResp_code = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnsetResp_code);
			return cb_unsetResp_code;
		}

		/// <summary>
		/// Forwards a Java call of unsetResp_code to the managed UnsetResp_code.
		/// </summary>
		static void n_UnsetResp_code (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnsetResp_code ();
		}
		#pragma warning restore 0169

		static IntPtr id_unsetResp_code;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='unsetResp_code' and count(parameter)=0]"
		[Register ("unsetResp_code", "()V", "GetUnsetResp_codeHandler")]
		public virtual void UnsetResp_code ()
		{
			// Calls the Java unsetResp_code method on this object.
			if (id_unsetResp_code == IntPtr.Zero)
				id_unsetResp_code = JNIEnv.GetMethodID (class_ref, "unsetResp_code", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unsetResp_code);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unsetResp_code", "()V"));
		}

		/// <summary>
		/// Delegate cache for the validate callback.
		/// </summary>
		static Delegate cb_validate;
		#pragma warning disable 0169
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Validate);
			return cb_validate;
		}

		/// <summary>
		/// Forwards a Java call of validate to the managed Validate, so a subclass can replace the
		/// check.
		/// </summary>
		static void n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Proto.Response __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Response> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Validate ();
		}
		#pragma warning restore 0169

		static IntPtr id_validate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Response']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()V", "GetValidateHandler")]
		public virtual void Validate ()
		{
			// Calls the Java validate method; it returns nothing, so any result of the check comes
			// from the Java side during the call.
			if (id_validate == IntPtr.Zero)
				id_validate = JNIEnv.GetMethodID (class_ref, "validate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_validate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validate", "()V"));
		}

	}
}

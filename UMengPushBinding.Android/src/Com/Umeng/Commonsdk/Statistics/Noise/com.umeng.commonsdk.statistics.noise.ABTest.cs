/*
 * Exposes the Java ABTest class from the statistics noise package to C#, forwarding each property,
 * method and static factory across JNI. Each instance member resolves the Java class through
 * class_ref and caches its method ID in a static id_ field on first use. It then compares the
 * runtime type with ThresholdType to choose between a virtual and a nonvirtual Java call. The cb_
 * and n_ pairs carry calls the other way: when a managed subclass overrides a registered member,
 * Java's call reaches the n_ method, which finds the managed wrapper and runs the override.
 * Instances come from GetService or are wrapped from an existing handle by the protected
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics.Noise
{
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/noise/ABTest", DoNotGenerateAcw=true)]
	public partial class ABTest : global::Java.Lang.Object
	{

		/// <summary>
		/// Global class reference that FindClass fills in the first time class_ref is read, and
		/// stays zero until then. It is declared new to hide the base field of the same name, so
		/// each binding type keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Returns the Java class, doing the lookup only while java_class_handle is still zero.
		/// Every method ID lookup and static call in this class goes through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/noise/ABTest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class that receives nonvirtual calls when this object is a managed subclass. Each
		/// member below pairs it with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this type with GetType(). An exact match means no managed override
		/// can exist, so a plain virtual JNI call is made. A subclass gets a nonvirtual call to
		/// this class's Java implementation instead, so a base call from inside an override does
		/// not route back into that override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ABTest); }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes ownership of javaReference. The conditional Preserve keeps the
		/// constructor through linking whenever the type itself is kept.
		/// </summary>
		[global::System.Runtime.CompilerServices.PreserveAttribute (Conditional=true)]
		protected ABTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Marshaling delegate for getGroup. It is null until GetGetGroupHandler first runs and is
		/// reused on every later registration.
		/// </summary>
		static Delegate cb_getGroup;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Group names this handler. The runtime calls it when it
		/// registers a managed subclass that overrides Group, so Java calls to getGroup reach
		/// n_GetGroup.
		/// </summary>
		static Delegate GetGetGroupHandler ()
		{
			if (cb_getGroup == null)
				cb_getGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGroup);
			return cb_getGroup;
		}

		/// <summary>
		/// Entry point from Java. It wraps native__this without taking ownership, because Java
		/// still holds that reference, then reads Group so virtual dispatch reaches the subclass
		/// override.
		/// </summary>
		static int n_GetGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Group;
		}
#pragma warning restore 0169

		static IntPtr id_getGroup;
		public virtual unsafe int Group {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ABTest']/method[@name='getGroup' and count(parameter)=0]"
			[Register ("getGroup", "()I", "GetGetGroupHandler")]
			get {
				// Looks up the ID once against class_ref and keeps it in the static field for
				// every later call.
				if (id_getGroup == IntPtr.Zero)
					id_getGroup = JNIEnv.GetMethodID (class_ref, "getGroup", "()I");
				// On the subclass branch the ID is fetched again against ThresholdClass on every
				// call, bypassing the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getGroup);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroup", "()I"));
			}
		}

		static Delegate cb_getGroupInfo;
#pragma warning disable 0169
		static Delegate GetGetGroupInfoHandler ()
		{
			if (cb_getGroupInfo == null)
				cb_getGroupInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupInfo);
			return cb_getGroupInfo;
		}

		/// <summary>
		/// Same shape as n_GetGroup, but the result is a reference type and must be turned back
		/// into a Java object before it returns.
		/// </summary>
		static IntPtr n_GetGroupInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference. It is handed to Java as the return value,
			// so it is not deleted here.
			return JNIEnv.NewString (__this.GroupInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getGroupInfo;
		public virtual unsafe string GroupInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ABTest']/method[@name='getGroupInfo' and count(parameter)=0]"
			[Register ("getGroupInfo", "()Ljava/lang/String;", "GetGetGroupInfoHandler")]
			get {
				if (id_getGroupInfo == IntPtr.Zero)
					id_getGroupInfo = JNIEnv.GetMethodID (class_ref, "getGroupInfo", "()Ljava/lang/String;");
				// GetString with TransferLocalRef turns the returned java.lang.String into a C#
				// string and releases the local reference in one step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGroupInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroupInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isInTest;
#pragma warning disable 0169
		static Delegate GetIsInTestHandler ()
		{
			if (cb_isInTest == null)
				cb_isInTest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInTest);
			return cb_isInTest;
		}

		/// <summary>
		/// Returns the override's bool straight back; JNI's boolean (signature Z) maps to C# bool
		/// without conversion code.
		/// </summary>
		static bool n_IsInTest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInTest;
		}
#pragma warning restore 0169

		static IntPtr id_isInTest;
		public virtual unsafe bool IsInTest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ABTest']/method[@name='isInTest' and count(parameter)=0]"
			[Register ("isInTest", "()Z", "GetIsInTestHandler")]
			get {
				if (id_isInTest == IntPtr.Zero)
					id_isInTest = JNIEnv.GetMethodID (class_ref, "isInTest", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInTest);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInTest", "()Z"));
			}
		}

		static Delegate cb_getTestInterval;
#pragma warning disable 0169
		static Delegate GetGetTestIntervalHandler ()
		{
			if (cb_getTestInterval == null)
				cb_getTestInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTestInterval);
			return cb_getTestInterval;
		}

		static int n_GetTestInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TestInterval;
		}
#pragma warning restore 0169

		static IntPtr id_getTestInterval;
		/// <summary>
		/// Same int path as Group, with its own ID cache and handler, so the two getters never
		/// share a method ID.
		/// </summary>
		public virtual unsafe int TestInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ABTest']/method[@name='getTestInterval' and count(parameter)=0]"
			[Register ("getTestInterval", "()I", "GetGetTestIntervalHandler")]
			get {
				if (id_getTestInterval == IntPtr.Zero)
					id_getTestInterval = JNIEnv.GetMethodID (class_ref, "getTestInterval", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTestInterval);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTestInterval", "()I"));
			}
		}

		static Delegate cb_getTestName;
#pragma warning disable 0169
		static Delegate GetGetTestNameHandler ()
		{
			if (cb_getTestName == null)
				cb_getTestName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTestName);
			return cb_getTestName;
		}

		static IntPtr n_GetTestName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TestName);
		}
#pragma warning restore 0169

		static IntPtr id_getTestName;
		/// <summary>
		/// Same string path as GroupInfo: converted on the way out, with the local reference
		/// released by GetString.
		/// </summary>
		public virtual unsafe string TestName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ABTest']/method[@name='getTestName' and count(parameter)=0]"
			[Register ("getTestName", "()Ljava/lang/String;", "GetGetTestNameHandler")]
			get {
				if (id_getTestName == IntPtr.Zero)
					id_getTestName = JNIEnv.GetMethodID (class_ref, "getTestName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTestName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTestName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTestPolicy;
#pragma warning disable 0169
		static Delegate GetGetTestPolicyHandler ()
		{
			if (cb_getTestPolicy == null)
				cb_getTestPolicy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTestPolicy);
			return cb_getTestPolicy;
		}

		static int n_GetTestPolicy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TestPolicy;
		}
#pragma warning restore 0169

		static IntPtr id_getTestPolicy;
		/// <summary>
		/// Reads getTestPolicy exactly as Group reads getGroup; a subclass override is reached
		/// through GetGetTestPolicyHandler.
		/// </summary>
		public virtual unsafe int TestPolicy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ABTest']/method[@name='getTestPolicy' and count(parameter)=0]"
			[Register ("getTestPolicy", "()I", "GetGetTestPolicyHandler")]
			get {
				if (id_getTestPolicy == IntPtr.Zero)
					id_getTestPolicy = JNIEnv.GetMethodID (class_ref, "getTestPolicy", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTestPolicy);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTestPolicy", "()I"));
			}
		}

		/// <summary>
		/// GetService is static, so there is no threshold check and no handler: no instance exists
		/// whose subclass could override it.
		/// </summary>
		static IntPtr id_getService_Landroid_content_Context_;
		[Register ("getService", "(Landroid/content/Context;)Lcom/umeng/commonsdk/statistics/noise/ABTest;", "")]
		public static unsafe global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest GetService (global::Android.Content.Context p0)
		{
			if (id_getService_Landroid_content_Context_ == IntPtr.Zero)
				id_getService_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getService", "(Landroid/content/Context;)Lcom/umeng/commonsdk/statistics/noise/ABTest;");
			// Packs the single Context argument into a stack-allocated JValue array that lives
			// only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject takes ownership of the local reference that the static call returns and
			// wraps it as an ABTest.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getService_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_onExperimentChanged_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnExperimentChanged_Ljava_lang_String_IHandler ()
		{
			if (cb_onExperimentChanged_Ljava_lang_String_I == null)
				cb_onExperimentChanged_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnExperimentChanged_Ljava_lang_String_I);
			return cb_onExperimentChanged_Ljava_lang_String_I;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides OnExperimentChanged; the int arrives
		/// as is, and only the string needs converting.
		/// </summary>
		static void n_OnExperimentChanged_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Noise.ABTest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the string without taking ownership, because the argument reference belongs to
			// the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnExperimentChanged (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onExperimentChanged_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.noise']/class[@name='ABTest']/method[@name='onExperimentChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("onExperimentChanged", "(Ljava/lang/String;I)V", "GetOnExperimentChanged_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnExperimentChanged (string p0, int p1)
		{
			if (id_onExperimentChanged_Ljava_lang_String_I == IntPtr.Zero)
				id_onExperimentChanged_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onExperimentChanged", "(Ljava/lang/String;I)V");
			// Creates the local reference before the try block so that the finally block can
			// always delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slot order must follow the signature (Ljava/lang/String;I)V: the string handle
				// first, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onExperimentChanged_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onExperimentChanged", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Runs even when the Java method throws, so each call frees the local reference it
				// created.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_validate_Ljava_lang_String_;
		[Register ("validate", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool Validate (string p0)
		{
			// Static passthrough: converts p0 to a Java string, calls validate, and returns its
			// boolean.
			if (id_validate_Ljava_lang_String_ == IntPtr.Zero)
				id_validate_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "validate", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_validate_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				// Frees the string's local reference whether validate returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

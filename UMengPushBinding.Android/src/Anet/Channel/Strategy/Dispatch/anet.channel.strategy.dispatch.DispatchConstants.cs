/*
 * Exposes a Java dispatch-constants class to C#: string keys as compile-time constants, two static
 * array fields read and written through JNI field access, and static Java methods for the AMDC
 * server domain and fixed IPs. Every JNI member resolves the class through class_ref and caches
 * its field or method ID in a static IntPtr on first use, so later calls skip the lookup.
 * Arguments become Java local references that finally blocks delete. Results are taken with
 * TransferLocalRef, so the conversion owns and frees the returned reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Anet.Channel.Strategy.Dispatch {
	/// <summary>
	/// Register maps this type to its Java class name, and DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for it, so it binds the existing Java class rather than
	/// defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("anet/channel/strategy/dispatch/DispatchConstants", DoNotGenerateAcw=true)]
	public class DispatchConstants : global::Java.Lang.Object {
		/// <summary>
		/// Each constant carries its Java field name in Register, but the C# value is a
		/// compile-time const. Callers therefore embed the literal and never read the Java field at
		/// runtime, so a different value on the Java side is not seen here.
		/// </summary>
		[global::Android.Runtime.Register ("APPKEY")]
		public  const   string Appkey = "appkey";

		[global::Android.Runtime.Register ("APP_NAME")]
		public  const   string AppName = "appName";

		[global::Android.Runtime.Register ("APP_VERSION")]
		public  const   string AppVersion = "appVersion";

		[global::Android.Runtime.Register ("BSSID")]
		public  const   string Bssid = "bssid";

		[global::Android.Runtime.Register ("CARRIER")]
		public  const   string Carrier = "carrier";

		[global::Android.Runtime.Register ("CHANNEL")]
		public  const   string Channel = "channel";

		[global::Android.Runtime.Register ("CONFIG_VERSION")]
		public  const   string ConfigVersion = "cv";

		[global::Android.Runtime.Register ("DEVICEID")]
		public  const   string Deviceid = "deviceId";

		[global::Android.Runtime.Register ("DOMAIN")]
		public  const   string Domain = "domain";

		[global::Android.Runtime.Register ("HOSTS")]
		public  const   string Hosts = "hosts";

		[global::Android.Runtime.Register ("LATITUDE")]
		public  const   string Latitude = "lat";

		[global::Android.Runtime.Register ("LONGTITUDE")]
		public  const   string Longtitude = "lng";

		[global::Android.Runtime.Register ("MACHINE")]
		public  const   string Machine = "machine";

		[global::Android.Runtime.Register ("MNC")]
		public  const   string Mnc = "mnc";

		[global::Android.Runtime.Register ("NET_TYPE")]
		public  const   string NetType = "netType";

		[global::Android.Runtime.Register ("OTHER")]
		public  const   string Other = "other";

		[global::Android.Runtime.Register ("PLATFORM")]
		public  const   string Platform = "platform";

		[global::Android.Runtime.Register ("PLATFORM_VERSION")]
		public  const   string PlatformVersion = "platformVersion";

		[global::Android.Runtime.Register ("PRE_IP")]
		public  const   string PreIp = "preIp";

		[global::Android.Runtime.Register ("SID")]
		public  const   string Sid = "sid";

		[global::Android.Runtime.Register ("SIGN")]
		public  const   string Sign = "sign";

		[global::Android.Runtime.Register ("SIGN_SPLIT_SYMBOL")]
		public  const   string SignSplitSymbol = "&";

		[global::Android.Runtime.Register ("SIGNTYPE")]
		public  const   string Signtype = "signType";

		[global::Android.Runtime.Register ("TIMESTAMP")]
		public  const   string Timestamp = "t";

		[global::Android.Runtime.Register ("VERSION")]
		public  const   string Version = "v";

		[global::Android.Runtime.Register ("ANDROID")]
		public  const   string Android = "android";

		[global::Android.Runtime.Register ("VER_CODE")]
		public  const   string VerCode = "4.0";

		[global::Android.Runtime.Register ("serverPath")]
		public  const   string ServerPath = "/amdc/mobileDispatch";

		/// <summary>
		/// Cached JNI field ID for AMDC_SERVER_FIX_IP, where IntPtr.Zero means it has not been
		/// looked up yet. The getter and setter share it, and whichever runs first fills it.
		/// </summary>
		static IntPtr AMDC_SERVER_FIX_IP_jfieldId;

		[global::Android.Runtime.Register ("AMDC_SERVER_FIX_IP")]
		public static global::System.Collections.Generic.IList<string[]> AmdcServerFixIp {
			get {
				if (AMDC_SERVER_FIX_IP_jfieldId == IntPtr.Zero)
					AMDC_SERVER_FIX_IP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMDC_SERVER_FIX_IP", "[[Ljava/lang/String;");
				// Each get reads the static field again through JNI. The signature
				// "[[Ljava/lang/String;" is a String[][], hence the list of string arrays, and
				// TransferLocalRef hands the returned local reference to the conversion so nothing
				// is left to delete here.
				return global::Android.Runtime.JavaArray<string[]>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, AMDC_SERVER_FIX_IP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (AMDC_SERVER_FIX_IP_jfieldId == IntPtr.Zero)
					AMDC_SERVER_FIX_IP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMDC_SERVER_FIX_IP", "[[Ljava/lang/String;");
				// The managed list becomes a new Java local reference, and the finally block
				// deletes it even when SetStaticField throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<string[]>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, AMDC_SERVER_FIX_IP_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for initHostArray, a one-dimensional String[] per its signature. It is
		/// filled lazily by whichever accessor runs first.
		/// </summary>
		static IntPtr initHostArray_jfieldId;

		[global::Android.Runtime.Register ("initHostArray")]
		public static global::System.Collections.Generic.IList<string> InitHostArray {
			get {
				if (initHostArray_jfieldId == IntPtr.Zero)
					initHostArray_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "initHostArray", "[Ljava/lang/String;");
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, initHostArray_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (initHostArray_jfieldId == IntPtr.Zero)
					initHostArray_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "initHostArray", "[Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, initHostArray_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once and keeps the handle in java_class_handle. Every static
		/// member and ThresholdClass go through this property, so all IDs are looked up on the same
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/strategy/dispatch/DispatchConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DispatchConstants); }
		}

		/// <summary>
		/// Wraps an existing Java object from its handle, and transfer says whether this wrapper
		/// takes over that reference.
		/// </summary>
		protected DispatchConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DispatchConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java started the
			// construction, so creating another would duplicate it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own wrapper type, so construction
			// goes by the runtime type instead of the fixed constructor ID.
			if (GetType () != typeof (DispatchConstants)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// For plain DispatchConstants, call the Java no-argument constructor and cache its ID.
			// SetHandle takes ownership of the new local reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

		static IntPtr id_getAmdcServerDomain;
		public static unsafe string AmdcServerDomain {
			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='DispatchConstants']/method[@name='getAmdcServerDomain' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAmdcServerDomain", "()Ljava/lang/String;", "GetGetAmdcServerDomainHandler")]
			get {
				if (id_getAmdcServerDomain == IntPtr.Zero)
					id_getAmdcServerDomain = JNIEnv.GetStaticMethodID (class_ref, "getAmdcServerDomain", "()Ljava/lang/String;");
				// Each read calls the static Java getter and converts the returned string.
				// TransferLocalRef lets that conversion free the reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAmdcServerDomain), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getAmdcServerFixIp;
		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='DispatchConstants']/method[@name='getAmdcServerFixIp' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAmdcServerFixIp", "()[Ljava/lang/String;", "")]
		public static unsafe string[] GetAmdcServerFixIp ()
		{
			if (id_getAmdcServerFixIp == IntPtr.Zero)
				id_getAmdcServerFixIp = JNIEnv.GetStaticMethodID (class_ref, "getAmdcServerFixIp", "()[Ljava/lang/String;");
			// GetArray converts the returned String[] into a managed array of typeof(string). The
			// cast is needed because GetArray returns a general Array.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAmdcServerFixIp), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static IntPtr id_isAmdcServerDomain_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='DispatchConstants']/method[@name='isAmdcServerDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isAmdcServerDomain", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAmdcServerDomain (string p0)
		{
			if (id_isAmdcServerDomain_Ljava_lang_String_ == IntPtr.Zero)
				id_isAmdcServerDomain_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isAmdcServerDomain", "(Ljava/lang/String;)Z");
			// p0 becomes a Java string local reference, which the finally block deletes after the
			// call returns or throws. The Boolean result needs no release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isAmdcServerDomain_Ljava_lang_String_, new JValue (native_p0));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setAmdcServerDomain_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='DispatchConstants']/method[@name='setAmdcServerDomain' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("setAmdcServerDomain", "([Ljava/lang/String;)V", "")]
		public static unsafe void SetAmdcServerDomain (string[] p0)
		{
			if (id_setAmdcServerDomain_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setAmdcServerDomain_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAmdcServerDomain", "([Ljava/lang/String;)V");
			// After the call, the finally block copies the Java array's contents back into p0, so
			// changes the Java method made to its argument appear in the caller's array, and then
			// deletes the local reference. Both steps run only when p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAmdcServerDomain_arrayLjava_lang_String_, new JValue (native_p0));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_setAmdcServerFixIp_arrayarrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='DispatchConstants']/method[@name='setAmdcServerFixIp' and count(parameter)=1 and parameter[1][@type='java.lang.String[][]']]"
		[global::Android.Runtime.Register ("setAmdcServerFixIp", "([[Ljava/lang/String;)V", "")]
		public static unsafe void SetAmdcServerFixIp (string[][] p0)
		{
			if (id_setAmdcServerFixIp_arrayarrayLjava_lang_String_ == IntPtr.Zero)
				id_setAmdcServerFixIp_arrayarrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAmdcServerFixIp", "([[Ljava/lang/String;)V");
			// Same pattern for a String[][]: the jagged array goes to Java as an array of string
			// arrays, and its contents are copied back into p0 afterwards when p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray<string[]> (p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAmdcServerFixIp_arrayarrayLjava_lang_String_, new JValue (native_p0));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray<string[]> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}

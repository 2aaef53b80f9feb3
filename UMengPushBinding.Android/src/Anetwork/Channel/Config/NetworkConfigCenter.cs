/*
 * Exposes the static settings of the Java class anetwork/channel/config/NetworkConfigCenter to C#
 * through JNI. Each boolean property pairs a Java is/set method, and both accessors go through
 * GetStaticBoolean and SetStaticBoolean, which look up a method ID on first use and keep it in
 * that accessor's own static field. The remaining static methods follow the same pattern inline:
 * resolve the class through class_ref, look up the method ID once, then invoke the Java method. No
 * managed state is kept beyond these cached handles, so every value read or written lives on the
 * Java side.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Config {
	[Register ("anetwork/channel/config/NetworkConfigCenter", DoNotGenerateAcw=true)]
	public class NetworkConfigCenter : Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass on first access to class_ref and reused afterwards, so the
		/// class lookup happens once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method ID starts as IntPtr.Zero and is filled on the first call that needs it; zero
		/// is the only sign that a lookup is still pending.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_isAllowHttpIpRetry;
		static IntPtr id_setAllowHttpIpRetry_Z;
		static IntPtr id_isHttpCacheEnable;
		static IntPtr id_setHttpCacheEnable_Z;
		static IntPtr id_isHttpSessionEnable;
		static IntPtr id_setHttpSessionEnable_Z;
		static IntPtr id_isRemoteNetworkServiceEnable;
		static IntPtr id_setRemoteNetworkServiceEnable_Z;
		static IntPtr id_isSSLEnabled;
		static IntPtr id_setSSLEnabled_Z;
		static IntPtr id_isSpdyEnabled;
		static IntPtr id_setSpdyEnabled_Z;
		static IntPtr id_init;
		static IntPtr id_setCacheFlag_J;
		static IntPtr id_setHttpsValidationEnabled_Z;
		static IntPtr id_setRemoteConfig_Lanetwork_channel_config_IRemoteConfig_;

		/// <summary>
		/// Every JNI call in this class goes through this property, so the first call of any member
		/// also triggers the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("anetwork/channel/config/NetworkConfigCenter", ref java_class_handle); }
		}

		/// <summary>
		/// Lets the Java.Lang.Object base compare the runtime type with this binding's own Java
		/// class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (NetworkConfigCenter); }
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped; transfer tells the base whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected NetworkConfigCenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public NetworkConfigCenter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and is bound to this wrapper, so
			// creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must be created through its own Java type, found from GetType(),
			// so that its overrides are reached from Java; only this exact type uses the cached
			// <init> ID below.
			if (GetType () != typeof (NetworkConfigCenter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split in two: the object is allocated and bound to this wrapper by
			// SetHandle before FinishCreateInstance runs the Java constructor, and
			// TransferLocalRef hands the returned local reference over to the wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Shared by every boolean getter: passing the field by ref means the lookup result is
		/// written back, so the first read of AllowHttpIpRetry stores the ID and later reads skip
		/// straight to the call.
		/// </summary>
		static bool GetStaticBoolean (ref IntPtr methodId, string name)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetStaticMethodID (class_ref, name, "()Z");
			return JNIEnv.CallStaticBooleanMethod (class_ref, methodId);
		}

		/// <summary>
		/// Setter counterpart of GetStaticBoolean; the "(Z)V" signature must match a Java method
		/// taking one boolean and returning nothing, or the lookup fails.
		/// </summary>
		static void SetStaticBoolean (ref IntPtr methodId, string name, bool value)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetStaticMethodID (class_ref, name, "(Z)V");
			JNIEnv.CallStaticVoidMethod (class_ref, methodId, new JValue (value));
		}

		/// <summary>
		/// Reads and writes go to separate Java methods with separate cached IDs, so the getter and
		/// setter each pay for their own first lookup.
		/// </summary>
		public static bool AllowHttpIpRetry {
			[Register ("isAllowHttpIpRetry", "()Z", "GetIsAllowHttpIpRetryHandler")]
			get { return GetStaticBoolean (ref id_isAllowHttpIpRetry, "isAllowHttpIpRetry"); }
			[Register ("setAllowHttpIpRetry", "(Z)V", "GetSetAllowHttpIpRetry_ZHandler")]
			set { SetStaticBoolean (ref id_setAllowHttpIpRetry_Z, "setAllowHttpIpRetry", value); }
		}

		public static bool HttpCacheEnable {
			[Register ("isHttpCacheEnable", "()Z", "GetIsHttpCacheEnableHandler")]
			get { return GetStaticBoolean (ref id_isHttpCacheEnable, "isHttpCacheEnable"); }
			[Register ("setHttpCacheEnable", "(Z)V", "GetSetHttpCacheEnable_ZHandler")]
			set { SetStaticBoolean (ref id_setHttpCacheEnable_Z, "setHttpCacheEnable", value); }
		}

		public static bool HttpSessionEnable {
			[Register ("isHttpSessionEnable", "()Z", "GetIsHttpSessionEnableHandler")]
			get { return GetStaticBoolean (ref id_isHttpSessionEnable, "isHttpSessionEnable"); }
			[Register ("setHttpSessionEnable", "(Z)V", "GetSetHttpSessionEnable_ZHandler")]
			set { SetStaticBoolean (ref id_setHttpSessionEnable_Z, "setHttpSessionEnable", value); }
		}

		public static bool RemoteNetworkServiceEnable {
			[Register ("isRemoteNetworkServiceEnable", "()Z", "GetIsRemoteNetworkServiceEnableHandler")]
			get { return GetStaticBoolean (ref id_isRemoteNetworkServiceEnable, "isRemoteNetworkServiceEnable"); }
			[Register ("setRemoteNetworkServiceEnable", "(Z)V", "GetSetRemoteNetworkServiceEnable_ZHandler")]
			set { SetStaticBoolean (ref id_setRemoteNetworkServiceEnable_Z, "setRemoteNetworkServiceEnable", value); }
		}

		public static bool SSLEnabled {
			[Register ("isSSLEnabled", "()Z", "GetIsSSLEnabledHandler")]
			get { return GetStaticBoolean (ref id_isSSLEnabled, "isSSLEnabled"); }
			[Register ("setSSLEnabled", "(Z)V", "GetSetSSLEnabled_ZHandler")]
			set { SetStaticBoolean (ref id_setSSLEnabled_Z, "setSSLEnabled", value); }
		}

		public static bool SpdyEnabled {
			[Register ("isSpdyEnabled", "()Z", "GetIsSpdyEnabledHandler")]
			get { return GetStaticBoolean (ref id_isSpdyEnabled, "isSpdyEnabled"); }
			[Register ("setSpdyEnabled", "(Z)V", "GetSetSpdyEnabled_ZHandler")]
			set { SetStaticBoolean (ref id_setSpdyEnabled_Z, "setSpdyEnabled", value); }
		}

		[Register ("init", "()V", "")]
		public static void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetStaticMethodID (class_ref, "init", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_init);
		}

		/// <summary>
		/// The J signature is a Java long, matching the 64-bit C# long passed unchanged in the
		/// JValue.
		/// </summary>
		[Register ("setCacheFlag", "(J)V", "")]
		public static void SetCacheFlag (long p0)
		{
			if (id_setCacheFlag_J == IntPtr.Zero)
				id_setCacheFlag_J = JNIEnv.GetStaticMethodID (class_ref, "setCacheFlag", "(J)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setCacheFlag_J, new JValue (p0));
		}

		[Register ("setHttpsValidationEnabled", "(Z)V", "")]
		public static void SetHttpsValidationEnabled (bool p0)
		{
			if (id_setHttpsValidationEnabled_Z == IntPtr.Zero)
				id_setHttpsValidationEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setHttpsValidationEnabled", "(Z)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setHttpsValidationEnabled_Z, new JValue (p0));
		}

		/// <summary>
		/// The JNI signature names the Java interface anetwork/channel/config/IRemoteConfig, so p0
		/// has to be backed by a Java object implementing it.
		/// </summary>
		[Register ("setRemoteConfig", "(Lanetwork/channel/config/IRemoteConfig;)V", "")]
		public static void SetRemoteConfig (IRemoteConfig p0)
		{
			if (id_setRemoteConfig_Lanetwork_channel_config_IRemoteConfig_ == IntPtr.Zero)
				id_setRemoteConfig_Lanetwork_channel_config_IRemoteConfig_ = JNIEnv.GetStaticMethodID (class_ref, "setRemoteConfig", "(Lanetwork/channel/config/IRemoteConfig;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setRemoteConfig_Lanetwork_channel_config_IRemoteConfig_, new JValue (p0));
		}

	}
}

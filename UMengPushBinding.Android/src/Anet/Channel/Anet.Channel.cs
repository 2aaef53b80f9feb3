/*
 * Exposes the four instance fields of a Java SessionInfo object to C# as properties, using JNI.
 * Each accessor looks up its field ID on first use, caches it, and then reads or writes the field
 * on the wrapped object's Handle. All lookups use the shared class reference. Object and string
 * values cross as local JNI references, which are released after each write.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Anet.Channel
{
	// Namespace=anet.channel Name=SessionInfo
	[global::Android.Runtime.Register("anet/channel/SessionInfo", DoNotGenerateAcw=true)]
	public class SessionInfo : global::Java.Lang.Object
	{
		// The following are fields from: anet.channel.SessionInfo

		private static IntPtr heartbeat_jfieldId;

		[global::Android.Runtime.RegisterField("heartbeat", "Lanet/channel/heartbeat/IHeartbeat;", "GetHeartbeatHandler", "SetHeartbeatHandler")]
		public unsafe global::Anet.Channel.Heartbeat.IHeartbeat Heartbeat {
			get {
				// The static field ID is shared by the getter and the setter. Zero means it has
				// not been looked up yet, so the lookup happens at most once unless two threads
				// race on it.
				if (heartbeat_jfieldId == IntPtr.Zero)
					heartbeat_jfieldId = JNIEnv.GetFieldID (class_ref, "heartbeat", "Lanet/channel/heartbeat/IHeartbeat;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, heartbeat_jfieldId);
				// TransferLocalRef gives the local reference returned by GetObjectField to the
				// wrapper, so this getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Heartbeat.IHeartbeat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (heartbeat_jfieldId == IntPtr.Zero)
					heartbeat_jfieldId = JNIEnv.GetFieldID (class_ref, "heartbeat", "Lanet/channel/heartbeat/IHeartbeat;");
				// The value becomes a local reference for the duration of the write. The finally
				// block deletes it even if SetField throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, heartbeat_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr host_jfieldId;

		// The following are fields from: anet.channel.SessionInfo
		[global::Android.Runtime.RegisterField("host", "Ljava/lang/String;", "GetHostHandler", "SetHostHandler")]
		public unsafe string Host {
			get {
				if (host_jfieldId == IntPtr.Zero)
					host_jfieldId = JNIEnv.GetFieldID (class_ref, "host", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, host_jfieldId);
				// The Java string is converted to a C# string, and ownership of the local
				// reference is handed over with it.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (host_jfieldId == IntPtr.Zero)
					host_jfieldId = JNIEnv.GetFieldID (class_ref, "host", "Ljava/lang/String;");
				// NewString creates a fresh Java string as a local reference, which is deleted in
				// the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, host_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr isAccs_jfieldId;

		// The following are fields from: anet.channel.SessionInfo
		[global::Android.Runtime.RegisterField("isAccs", "Z", "GetIsAccsHandler", "SetIsAccsHandler")]
		public unsafe bool IsAccs {
			get {
				if (isAccs_jfieldId == IntPtr.Zero)
					isAccs_jfieldId = JNIEnv.GetFieldID (class_ref, "isAccs", "Z");
				// Boolean fields use the primitive signature "Z", so no reference is created and
				// nothing needs to be deleted.
				return JNIEnv.GetBooleanField (Handle, isAccs_jfieldId);
			}
			set {
				if (isAccs_jfieldId == IntPtr.Zero)
					isAccs_jfieldId = JNIEnv.GetFieldID (class_ref, "isAccs", "Z");
				JNIEnv.SetField (Handle, isAccs_jfieldId, value);
			}
		}

		static IntPtr isKeepAlive_jfieldId;

		// The following are fields from: anet.channel.SessionInfo
		[global::Android.Runtime.RegisterField("isKeepAlive", "Z", "GetIsKeepAliveHandler", "SetIsKeepAliveHandler")]
		public unsafe bool IsKeepAlive {
			get {
				if (isKeepAlive_jfieldId == IntPtr.Zero)
					isKeepAlive_jfieldId = JNIEnv.GetFieldID (class_ref, "isKeepAlive", "Z");
				return JNIEnv.GetBooleanField (Handle, isKeepAlive_jfieldId);
			}
			set {
				if (isKeepAlive_jfieldId == IntPtr.Zero)
					isKeepAlive_jfieldId = JNIEnv.GetFieldID (class_ref, "isKeepAlive", "Z");
				JNIEnv.SetField (Handle, isKeepAlive_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class handle is stored in java_class_handle through the ref argument. Every
				// field lookup above depends on it.
				return JNIEnv.FindClass ("anet/channel/SessionInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides how ownership of javaReference is
		/// taken.
		/// </summary>
		protected SessionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

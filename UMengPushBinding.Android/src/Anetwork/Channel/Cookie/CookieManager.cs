/*
 * Wraps the cookie calls of the Java class anetwork/channel/cookie/CookieManager for C# callers.
 * Each static method turns its managed arguments into JNI local references, calls the Java static
 * method through a method ID looked up on first use and kept in a static field, then frees those
 * references in a finally block, so they are released even when the Java call throws. A returned
 * Java string is converted to a managed string. The instance constructor is bound as well, though
 * every other member is static.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Anetwork.Channel.Cookie {
	[Register ("anetwork/channel/cookie/CookieManager", DoNotGenerateAcw=true)]
	public class CookieManager : Java.Lang.Object {

		/// <summary>
		/// Mirrors the Java TAG field as a C# constant, so reading it never crosses JNI.
		/// </summary>
		[Register ("TAG")]
		public const string Tag = "anet.CookieManager";

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_getCookie_Ljava_lang_String_;
		static IntPtr id_setCookie_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setCookie_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_setup_Landroid_content_Context_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("anetwork/channel/cookie/CookieManager", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (CookieManager); }
		}

		protected CookieManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public CookieManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound to this wrapper, and creating
			// another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own Java type so that its overrides are
			// reached from Java; only this exact type uses the cached <init> ID.
			if (GetType () != typeof (CookieManager)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		[Register ("getCookie", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string GetCookie (string p0)
		{
			if (id_getCookie_Ljava_lang_String_ == IntPtr.Zero)
				id_getCookie_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getCookie", "(Ljava/lang/String;)Ljava/lang/String;");
			// The new Java string is a local reference that this method owns, which is why the
			// finally block below deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				IntPtr __rsval = JNIEnv.CallStaticObjectMethod (class_ref, id_getCookie_Ljava_lang_String_, new JValue (native_p0));
				// TransferLocalRef makes GetString free the returned local reference after copying
				// it, so only native_p0 is left for the finally block.
				return JNIEnv.GetString (__rsval, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setCookie", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void SetCookie (string p0, string p1)
		{
			if (id_setCookie_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setCookie_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCookie", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_setCookie_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("setCookie", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static void SetCookie (string p0, IDictionary<string, IList<string>> p1)
		{
			if (id_setCookie_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_setCookie_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "setCookie", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Builds a Java map from the managed dictionary as a local reference; like native_p0,
			// it must be deleted after the call whether or not the call succeeds.
			IntPtr native_p1 = JavaDictionary<string, IList<string>>.ToLocalJniHandle(p1);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_setCookie_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		[Register ("setup", "(Landroid/content/Context;)V", "")]
		public static void Setup (Context p0)
		{
			if (id_setup_Landroid_content_Context_ == IntPtr.Zero)
				id_setup_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setup", "(Landroid/content/Context;)V");
			// The Context is passed as its Java object reference; no local reference is created
			// here, so nothing needs releasing afterwards.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setup_Landroid_content_Context_, new JValue (p0));
		}

	}
}

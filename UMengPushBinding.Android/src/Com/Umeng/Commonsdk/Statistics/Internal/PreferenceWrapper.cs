/*
 * Exposes two static Java methods that return Android SharedPreferences objects, handing each
 * result back as a managed ISharedPreferences. The Java class reference is resolved lazily through
 * class_ref and cached in java_class_handle. Each method ID is looked up on the first call and
 * kept in a static field for reuse. GetInstance converts its string argument to a Java string and
 * frees it in a finally block.
 */
using System;
using Android.Runtime;

using Android.Content;

namespace Com.Umeng.Commonsdk.Statistics.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='PreferenceWrapper']"
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/internal/PreferenceWrapper", DoNotGenerateAcw=true)]
	public class PreferenceWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Backing storage for the class lookup below; zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload stores the resolved class in java_class_handle, so later reads
				// reuse it instead of searching again.
				return JNIEnv.FindClass ("com/umeng/commonsdk/statistics/internal/PreferenceWrapper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PreferenceWrapper); }
		}

		/// <summary>
		/// Only used to wrap an existing Java instance; with no other constructor, managed code
		/// cannot create one directly.
		/// </summary>
		protected PreferenceWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDefault_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='PreferenceWrapper']/method[@name='getDefault' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDefault", "(Landroid/content/Context;)Landroid/content/SharedPreferences;", "")]
		public static unsafe global::Android.Content.ISharedPreferences GetDefault (global::Android.Content.Context p0)
		{
			// Static method ID shared by all calls, resolved once against class_ref.
			if (id_getDefault_Landroid_content_Context_ == IntPtr.Zero)
				id_getDefault_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDefault", "(Landroid/content/Context;)Landroid/content/SharedPreferences;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it.
			return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefault_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getInstance_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.internal']/class[@name='PreferenceWrapper']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getInstance", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/SharedPreferences;", "")]
		public static unsafe global::Android.Content.ISharedPreferences GetInstance (global::Android.Content.Context p0, string p1)
		{
			if (id_getInstance_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/SharedPreferences;");
			// The Java string is created before the try so the finally deletes it whether the
			// static call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Android.Content.ISharedPreferences __ret = global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}

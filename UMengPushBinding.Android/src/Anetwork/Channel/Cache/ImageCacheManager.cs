/*
 * Wraps a Java cache-manager class whose only exposed operation is a static setter for an image
 * cache; the instance constructor only creates or adopts the Java object. Class and method lookups
 * are cached in static fields on first use, and the static call goes straight to the class
 * reference without per-instance dispatch.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Cache
{
	[global::Android.Runtime.Register ("anetwork/channel/cache/ImageCacheManager", DoNotGenerateAcw=true)]
	public partial class ImageCacheManager : global::Java.Lang.Object
	{
		internal    new static IntPtr java_class_handle;
		internal    new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/cache/ImageCacheManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageCacheManager); }
		}

		protected ImageCacheManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public ImageCacheManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle bound by an earlier wrapping path means no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass instances get a Java object of their own runtime type instead of one of
				// this class.
				if (GetType () != typeof (ImageCacheManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The empty third Register argument gives this method no Java-to-managed callback, which
		/// fits a static method that cannot be overridden.
		/// </summary>
		static IntPtr id_setCache_Lanetwork_channel_cache_ImageCache_;
		[Register ("setCache", "(Lanetwork/channel/cache/ImageCache;)V", "")]
		public static unsafe void SetCache (global::Anetwork.Channel.Cache.IImageCache p0)
		{
			// A static method needs GetStaticMethodID instead of GetMethodID; the id is fetched
			// once and reused on later calls.
			if (id_setCache_Lanetwork_channel_cache_ImageCache_ == IntPtr.Zero)
				id_setCache_Lanetwork_channel_cache_ImageCache_ = JNIEnv.GetStaticMethodID (class_ref, "setCache", "(Lanetwork/channel/cache/ImageCache;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call targets the class itself, so no instance Handle is involved and a subclass
			// cannot change the target.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setCache_Lanetwork_channel_cache_ImageCache_, __args);
		}

	}
}

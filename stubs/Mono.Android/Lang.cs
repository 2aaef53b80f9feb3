// Stand-in for the Java.Lang, Java.IO, Java.Util, Org.Json, Android.Content, Android.OS and Android.App
// types of Mono.Android that the binding names. Java.Lang.Object keeps the link between a managed
// peer and its Java object (JNIEnv.cs) and activates peers in GetObject<T>.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		public IntPtr Handle { get; private set; }

		/// <summary>A new Java object for this managed object (its Java callable wrapper, or the bound class).</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual global::System.Type ThresholdType => typeof (Object);

		/// <summary>Takes the handle (a reference of its own when not transferred) and becomes the object's peer.</summary>
		protected void SetHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (handle) : handle;
			var o = JNIEnv.Obj (Handle);
			if (o != null && o.Peer == null)
				o.Peer = this;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			var o = JNIEnv.Obj (Handle);
			if (o != null && o.Peer == this)
				o.Peer = null;
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>The object's peer, or a new one made through the (IntPtr, JniHandleOwnership) constructor
		/// of T, or of T's invoker when T is an interface or abstract.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var o = JNIEnv.Obj (handle);
			if (o == null)
				return null;
			if (o.Peer is T peer) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			var type = typeof (T);
			if (type.IsInterface || type.IsAbstract) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> ()?.Connector;
				type = type.Assembly.GetType (string.IsNullOrEmpty (invoker) ? type.FullName + "Invoker" : invoker.Replace ('/', '+'));
			}
			if (type == null) {
				JavaSide.Record ("no invoker for " + typeof (T).FullName);
				return null;
			}
			return (T) Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
				new object [] { handle, transfer }, null);
		}
	}

	public interface IObject : IJavaObject { }
	public interface IRunnable : IJavaObject { }
	public interface ICloneable : IJavaObject { }

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.IO
{
	public interface ISerializable : IJavaObject { }
}

namespace Java.Util
{
	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public class Hashtable : Java.Lang.Object
	{
		public Hashtable () { }
		protected Hashtable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util.Concurrent
{
	public interface IFuture : IJavaObject { }
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public class AtomicBoolean : Java.Lang.Object
	{
		protected AtomicBoolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

// Namespaces the binding only imports: each holds one internal marker so that it exists.
namespace Java.Interop { internal static class Imported { } }

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		public JSONObject () { }
		protected JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public interface ISharedPreferences : IJavaObject { }
}

namespace Android.OS
{
	public interface IBinder : IJavaObject { }

	public interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder
	{
		protected Binder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App
{
	/// <summary>The application object; Application.Context is the context the app hands to the SDK.</summary>
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		static Android.Content.Context context;
		public static Android.Content.Context Context => context ?? (context = new Application ());
		public Application () { }
		protected Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Views { internal static class Imported { } }
namespace Android.Widget { internal static class Imported { } }
namespace Android.Database { internal static class Imported { } }
namespace Android.Accounts { internal static class Imported { } }

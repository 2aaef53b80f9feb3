/*
 * Binds the value and handle types that IRemoteNetwork and IParcelableNetworkListener take and
 * return. Five member-less classes, ParcelableRequest, NetworkResponse, ParcelableHeader,
 * DefaultFinishEvent and DefaultProgressEvent, each cache their own class reference and wrap
 * existing Java objects through a protected constructor. Three member-less interfaces, Connection,
 * ParcelableFuture and ParcelableInputStream, are each paired with an invoker. The runtime builds
 * an invoker when Java hands back an object typed only by the interface. The invoker checks the
 * handle's class, keeps a global reference to the object's runtime class as ThresholdClass, and
 * frees that reference in Dispose.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Aidl {

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='ParcelableRequest']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableRequest", DoNotGenerateAcw=true)]
	public class ParcelableRequest : global::Java.Lang.Object {

		/// <summary>
		/// Each class in this file has its own static cache, so every Java class is looked up by
		/// name once, on the first read of its class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/aidl/ParcelableRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses the threshold class and type to tell this bound class
		/// from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParcelableRequest); }
		}

		/// <summary>
		/// ParcelableRequest is the request argument to every IRemoteNetwork method; this
		/// constructor only wraps a handle that already exists.
		/// </summary>
		protected ParcelableRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='NetworkResponse']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/NetworkResponse", DoNotGenerateAcw=true)]
	public class NetworkResponse : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/aidl/NetworkResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkResponse); }
		}

		/// <summary>
		/// NetworkResponse is what IRemoteNetwork.SyncSend returns; the managed wrapper for the
		/// returned handle is built through this constructor.
		/// </summary>
		protected NetworkResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='ParcelableHeader']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableHeader", DoNotGenerateAcw=true)]
	public class ParcelableHeader : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/aidl/ParcelableHeader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParcelableHeader); }
		}

		/// <summary>
		/// ParcelableHeader reaches managed code as the second argument of
		/// IParcelableNetworkListener.OnResponseCode.
		/// </summary>
		protected ParcelableHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='DefaultFinishEvent']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/DefaultFinishEvent", DoNotGenerateAcw=true)]
	public class DefaultFinishEvent : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/aidl/DefaultFinishEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultFinishEvent); }
		}

		/// <summary>
		/// DefaultFinishEvent is the argument that IParcelableNetworkListener.OnFinished receives.
		/// </summary>
		protected DefaultFinishEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='DefaultProgressEvent']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/DefaultProgressEvent", DoNotGenerateAcw=true)]
	public class DefaultProgressEvent : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/aidl/DefaultProgressEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultProgressEvent); }
		}

		/// <summary>
		/// DefaultProgressEvent is the argument that IParcelableNetworkListener.OnDataReceived
		/// receives.
		/// </summary>
		protected DefaultProgressEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='Connection']"
	[Register ("anetwork/channel/aidl/Connection", "", "Anetwork.Channel.Aidl.IConnectionInvoker")]
	public partial interface IConnection : IJavaObject {
	}

	/// <summary>
	/// Wraps a Java object that implements Connection, so it can be handed on as IConnection.
	/// </summary>
	[global::Android.Runtime.Register ("anetwork/channel/aidl/Connection", DoNotGenerateAcw=true)]
	internal partial class IConnectionInvoker : global::Java.Lang.Object, IConnection {

		/// <summary>
		/// Connection is the return type of IRemoteNetwork.GetConnection; Validate checks each
		/// handle against this static reference, which is kept for the life of the process.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("anetwork/channel/aidl/Connection");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectionInvoker); }
		}

		/// <summary>
		/// Unlike java_class_ref, this holds the wrapped object's actual class. ThresholdClass
		/// returns it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IConnection GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed peer already registered for the handle if there is one;
			// otherwise it builds a wrapper and deals with the handle as transfer directs.
			return global::Java.Lang.Object.GetObject<IConnection> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle; a handle whose class is
			// java.lang.Object gives "Unable to convert instance of type 'java.lang.Object' to
			// type 'anetwork.channel.aidl.Connection'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "anetwork.channel.aidl.Connection"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a repeated Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would expire with the JNI frame, so a
			// global copy is kept and the local one is freed at once to spare the local-reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableFuture']"
	[Register ("anetwork/channel/aidl/ParcelableFuture", "", "Anetwork.Channel.Aidl.IParcelableFutureInvoker")]
	public partial interface IParcelableFuture : IJavaObject {
	}

	/// <summary>
	/// Wraps a Java object that implements ParcelableFuture, so it can be handed on as IParcelableFuture.
	/// </summary>
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableFuture", DoNotGenerateAcw=true)]
	internal partial class IParcelableFutureInvoker : global::Java.Lang.Object, IParcelableFuture {

		/// <summary>
		/// ParcelableFuture is the return type of IRemoteNetwork.AsyncSend; this invoker follows
		/// the same validate, hold and release steps as IConnectionInvoker.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("anetwork/channel/aidl/ParcelableFuture");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IParcelableFutureInvoker); }
		}

		IntPtr class_ref;

		public static IParcelableFuture GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IParcelableFuture> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The cast check tests against the ParcelableFuture interface, so any Java class that
			// implements it passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "anetwork.channel.aidl.ParcelableFuture"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the per-instance class reference before the base class releases the object
			// handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IParcelableFutureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The constructor body runs only after Validate has passed and the base constructor
			// has taken the handle, so Handle is usable here.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableInputStream']"
	[Register ("anetwork/channel/aidl/ParcelableInputStream", "", "Anetwork.Channel.Aidl.IParcelableInputStreamInvoker")]
	public partial interface IParcelableInputStream : IJavaObject {
	}

	/// <summary>
	/// Wraps a Java object that implements ParcelableInputStream, so it can be handed on as IParcelableInputStream.
	/// </summary>
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableInputStream", DoNotGenerateAcw=true)]
	internal partial class IParcelableInputStreamInvoker : global::Java.Lang.Object, IParcelableInputStream {

		/// <summary>
		/// ParcelableInputStream is the argument that IParcelableNetworkListener.OnInputStreamGet
		/// receives.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("anetwork/channel/aidl/ParcelableInputStream");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IParcelableInputStreamInvoker); }
		}

		IntPtr class_ref;

		public static IParcelableInputStream GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IParcelableInputStream> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that does not implement ParcelableInputStream throws InvalidCastException;
			// the message names its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "anetwork.channel.aidl.ParcelableInputStream"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// After this reset, ThresholdClass returns zero for the disposed wrapper.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IParcelableInputStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Here the global reference is held per wrapper, not per type, because each wrapped
			// object may have a different implementing class.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

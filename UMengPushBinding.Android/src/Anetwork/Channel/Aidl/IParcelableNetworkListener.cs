/*
 * Binds the Java listener ParcelableNetworkListener as an IInterface with five members, plus an
 * abstract Binder stub that managed code subclasses to implement it. Java reaches each member
 * through the connector handler named in its Register attribute; the descriptors show
 * OnResponseCode taking a Java int and a header and returning a Java boolean. A subclass of
 * ParcelableNetworkListenerStub implements IParcelableNetworkListener, so it can be passed as the
 * listener to IRemoteNetwork.AsyncSend. It then receives the event, header and stream wrappers
 * from Anetwork.Channel.Aidl.cs. AsBinder is the only member here that calls into Java, and it
 * caches its method ID in a static field.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Aidl {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableNetworkListener']"
	[Register ("anetwork/channel/aidl/ParcelableNetworkListener", "", "Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker")]
	public partial interface IParcelableNetworkListener : global::Android.OS.IInterface {

		/// <summary>
		/// Descriptor ()B is a Java byte, which is signed, so it binds to sbyte (-128 to 127); a
		/// Java byte with bit pattern 0xFF arrives as -1.
		/// </summary>
		sbyte ListenerState {
			// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableNetworkListener']/method[@name='getListenerState' and count(parameter)=0]"
			[Register ("getListenerState", "()B", "GetGetListenerStateHandler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableNetworkListener']/method[@name='onDataReceived' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.DefaultProgressEvent']]"
		[Register ("onDataReceived", "(Lanetwork/channel/aidl/DefaultProgressEvent;)V", "GetOnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")]
		void OnDataReceived (global::Anetwork.Channel.Aidl.DefaultProgressEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableNetworkListener']/method[@name='onFinished' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.DefaultFinishEvent']]"
		[Register ("onFinished", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V", "GetOnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")]
		void OnFinished (global::Anetwork.Channel.Aidl.DefaultFinishEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableNetworkListener']/method[@name='onInputStreamGet' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableInputStream']]"
		[Register ("onInputStreamGet", "(Lanetwork/channel/aidl/ParcelableInputStream;)V", "GetOnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")]
		void OnInputStreamGet (global::Anetwork.Channel.Aidl.IParcelableInputStream p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableNetworkListener']/method[@name='onResponseCode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='anetwork.channel.aidl.ParcelableHeader']]"
		[Register ("onResponseCode", "(ILanetwork/channel/aidl/ParcelableHeader;)Z", "GetOnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")]
		bool OnResponseCode (int p0, global::Anetwork.Channel.Aidl.ParcelableHeader p1);
	}

	/// <summary>
	/// The AIDL stub: a Binder that is a ParcelableNetworkListener. Subclasses give the five listener
	/// members; Java reaches them through the interface's handlers, which dispatch on the interface.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='ParcelableNetworkListener.Stub']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableNetworkListener$Stub", DoNotGenerateAcw=true)]
	public abstract class ParcelableNetworkListenerStub : global::Android.OS.Binder, global::Anetwork.Channel.Aidl.IParcelableNetworkListener {

		/// <summary>
		/// $ in the JNI name separates the nested class Stub from its outer interface
		/// ParcelableNetworkListener; the flattened managed name is ParcelableNetworkListenerStub.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anetwork/channel/aidl/ParcelableNetworkListener$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass is the Java Stub class itself, which AsBinder's non-virtual branch
		/// targets.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParcelableNetworkListenerStub); }
		}

		/// <summary>
		/// Wraps an existing Java Stub instance; subclasses pass the handle and ownership through
		/// to Binder.
		/// </summary>
		protected ParcelableNetworkListenerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The abstract members repeat the interface's Register attributes, so a Java call reaches
		/// a subclass's override through the same connector handlers.
		/// </summary>
		public abstract sbyte ListenerState {
			[Register ("getListenerState", "()B", "GetGetListenerStateHandler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")] get;
		}

		[Register ("onDataReceived", "(Lanetwork/channel/aidl/DefaultProgressEvent;)V", "GetOnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")]
		public abstract void OnDataReceived (global::Anetwork.Channel.Aidl.DefaultProgressEvent p0);

		[Register ("onFinished", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V", "GetOnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")]
		public abstract void OnFinished (global::Anetwork.Channel.Aidl.DefaultFinishEvent p0);

		[Register ("onInputStreamGet", "(Lanetwork/channel/aidl/ParcelableInputStream;)V", "GetOnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")]
		public abstract void OnInputStreamGet (global::Anetwork.Channel.Aidl.IParcelableInputStream p0);

		/// <summary>
		/// A Java boolean return, descriptor Z, maps to bool; p0 arrives as a Java int and p1 as a
		/// ParcelableHeader wrapper.
		/// </summary>
		[Register ("onResponseCode", "(ILanetwork/channel/aidl/ParcelableHeader;)Z", "GetOnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")]
		public abstract bool OnResponseCode (int p0, global::Anetwork.Channel.Aidl.ParcelableHeader p1);

		/// <summary>
		/// JNI method IDs stay valid while the class is loaded, so one lookup serves every later
		/// call.
		/// </summary>
		static IntPtr id_asBinder;
		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='ParcelableNetworkListener.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, UMengPushBinding.Android")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// Reading class_ref here may itself trigger the first class lookup, so the method ID
			// depends on that cache being filled.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// For an object of exactly the bound type, a virtual call lets Java dispatch. For a
			// managed subclass, a non-virtual call runs the Java Stub's own asBinder, so a
			// subclass that overrides AsBinder and calls base does not loop back into itself. Both
			// branches pass the returned local reference with TransferLocalRef, so the wrapper
			// frees it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}

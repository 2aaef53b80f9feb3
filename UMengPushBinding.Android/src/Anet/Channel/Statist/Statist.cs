/*
 * Exposes three Java statistics types to C# through Android JNI bindings. AlarmObject and
 * CountObject wrap Java objects, and each property reads or writes one Java field by a field ID
 * that it looks up once and caches in a static. String setters turn the .NET value into a
 * temporary Java string and release that reference afterwards. Each public constructor builds the
 * matching Java instance unless a handle is already set. DimensionAttribute maps to a Java
 * annotation and holds no data.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Anet.Channel.Statist {
	[global::Android.Runtime.Register("anet/channel/statist/AlarmObject", DoNotGenerateAcw = true)]
	public class AlarmObject : global::Java.Lang.Object
	{


		/// <summary>
		/// One field ID is shared by all instances; zero means it has not been looked up yet, so
		/// the first Arg access on any instance resolves it.
		/// </summary>
		static IntPtr arg_jfieldId;

		[global::Android.Runtime.Register ("arg")]
		public string Arg {
			get {
				// The first access resolves the ID against class_ref, which in turn finds the Java
				// class if that has not happened yet.
				if (arg_jfieldId == IntPtr.Zero)
					arg_jfieldId = JNIEnv.GetFieldID (class_ref, "arg", "Ljava/lang/String;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to
				// GetString, which copies the text into a .NET string and frees the reference.
				var __v = JNIEnv.GetString (JNIEnv.GetObjectField (Handle, arg_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __v;
			}
			set {
				if (arg_jfieldId == IntPtr.Zero)
					arg_jfieldId = JNIEnv.GetFieldID (class_ref, "arg", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference, and the finally block
				// releases it even when SetField throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, arg_jfieldId, native_value);
				} finally {
					// The Java field keeps its own reference to the string, so deleting this local
					// reference does not clear the value just stored.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Works like Arg, with a separate cached ID for the errorCode field.
		/// </summary>
		static IntPtr errorCode_jfieldId;

		[global::Android.Runtime.Register ("errorCode")]
		public string ErrorCode {
			get {
				if (errorCode_jfieldId == IntPtr.Zero)
					errorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "Ljava/lang/String;");
				var __v = JNIEnv.GetString (JNIEnv.GetObjectField (Handle, errorCode_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __v;
			}
			set {
				if (errorCode_jfieldId == IntPtr.Zero)
					errorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, errorCode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr errorMsg_jfieldId;

		[global::Android.Runtime.Register ("errorMsg")]
		public string ErrorMsg {
			get {
				if (errorMsg_jfieldId == IntPtr.Zero)
					errorMsg_jfieldId = JNIEnv.GetFieldID (class_ref, "errorMsg", "Ljava/lang/String;");
				var __v = JNIEnv.GetString (JNIEnv.GetObjectField (Handle, errorMsg_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __v;
			}
			set {
				if (errorMsg_jfieldId == IntPtr.Zero)
					errorMsg_jfieldId = JNIEnv.GetFieldID (class_ref, "errorMsg", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, errorMsg_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the boolean field; its type signature is "Z".
		/// </summary>
		static IntPtr isSuccess_jfieldId;

		[global::Android.Runtime.Register ("isSuccess")]
		public bool IsSuccess {
			get {
				if (isSuccess_jfieldId == IntPtr.Zero)
					isSuccess_jfieldId = JNIEnv.GetFieldID (class_ref, "isSuccess", "Z");
				// A primitive boolean is read straight from the field, so there is no local
				// reference to release.
				return JNIEnv.GetBooleanField (Handle, isSuccess_jfieldId);
			}
			set {
				if (isSuccess_jfieldId == IntPtr.Zero)
					isSuccess_jfieldId = JNIEnv.GetFieldID (class_ref, "isSuccess", "Z");
				JNIEnv.SetField (Handle, isSuccess_jfieldId, value);
			}
		}

		static IntPtr module_jfieldId;

		[global::Android.Runtime.Register ("module")]
		public string Module {
			get {
				if (module_jfieldId == IntPtr.Zero)
					module_jfieldId = JNIEnv.GetFieldID (class_ref, "module", "Ljava/lang/String;");
				var __v = JNIEnv.GetString (JNIEnv.GetObjectField (Handle, module_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __v;
			}
			set {
				if (module_jfieldId == IntPtr.Zero)
					module_jfieldId = JNIEnv.GetFieldID (class_ref, "module", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, module_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr modulePoint_jfieldId;

		[global::Android.Runtime.Register ("modulePoint")]
		public string ModulePoint {
			get {
				if (modulePoint_jfieldId == IntPtr.Zero)
					modulePoint_jfieldId = JNIEnv.GetFieldID (class_ref, "modulePoint", "Ljava/lang/String;");
				var __v = JNIEnv.GetString (JNIEnv.GetObjectField (Handle, modulePoint_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __v;
			}
			set {
				if (modulePoint_jfieldId == IntPtr.Zero)
					modulePoint_jfieldId = JNIEnv.GetFieldID (class_ref, "modulePoint", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, modulePoint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// FindClass fills this through ref on its first call and returns the stored handle on
		/// later calls, so the class is looked up once per type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/statist/AlarmObject", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and .NET type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AlarmObject); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected AlarmObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the method ID of the parameterless Java constructor after its first use.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel.statist']/class[@name='AlarmObject']/constructor[@name='AlarmObject' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		
		public AlarmObject ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a nonzero handle here means one is
			// already attached and no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass is created from its own type with the "()V" signature, so the Java
			// object matches the subclass rather than plain AlarmObject.
			if (GetType () != typeof (AlarmObject)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For AlarmObject itself, StartCreateInstance allocates the object, SetHandle takes
			// over the local reference, and FinishCreateInstance runs the Java constructor on it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}

	[global::Android.Runtime.Register ("anet/channel/statist/CountObject", DoNotGenerateAcw = true)]
	public class CountObject : global::Java.Lang.Object
	{


		/// <summary>
		/// Same lazy field-ID and string-reference pattern as AlarmObject, cached separately for
		/// CountObject's class.
		/// </summary>
		static IntPtr arg_jfieldId;

		[global::Android.Runtime.Register ("arg")]
		public string Arg {
			get {
				if (arg_jfieldId == IntPtr.Zero)
					arg_jfieldId = JNIEnv.GetFieldID (class_ref, "arg", "Ljava/lang/String;");
				var __v = JNIEnv.GetString (JNIEnv.GetObjectField (Handle, arg_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __v;
			}
			set {
				if (arg_jfieldId == IntPtr.Zero)
					arg_jfieldId = JNIEnv.GetFieldID (class_ref, "arg", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, arg_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr module_jfieldId;

		[global::Android.Runtime.Register ("module")]
		public string Module {
			get {
				if (module_jfieldId == IntPtr.Zero)
					module_jfieldId = JNIEnv.GetFieldID (class_ref, "module", "Ljava/lang/String;");
				var __v = JNIEnv.GetString (JNIEnv.GetObjectField (Handle, module_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __v;
			}
			set {
				if (module_jfieldId == IntPtr.Zero)
					module_jfieldId = JNIEnv.GetFieldID (class_ref, "module", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, module_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr modulePoint_jfieldId;

		[global::Android.Runtime.Register ("modulePoint")]
		public string ModulePoint {
			get {
				if (modulePoint_jfieldId == IntPtr.Zero)
					modulePoint_jfieldId = JNIEnv.GetFieldID (class_ref, "modulePoint", "Ljava/lang/String;");
				var __v = JNIEnv.GetString (JNIEnv.GetObjectField (Handle, modulePoint_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __v;
			}
			set {
				if (modulePoint_jfieldId == IntPtr.Zero)
					modulePoint_jfieldId = JNIEnv.GetFieldID (class_ref, "modulePoint", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, modulePoint_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the double "value" field, signature "D"; it is read and written as a
		/// primitive with no reference cleanup.
		/// </summary>
		static IntPtr value_jfieldId;

		[global::Android.Runtime.Register ("value")]
		public double Value {
			get {
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "D");
				return JNIEnv.GetDoubleField (Handle, value_jfieldId);
			}
			set {
				if (value_jfieldId == IntPtr.Zero)
					value_jfieldId = JNIEnv.GetFieldID (class_ref, "value", "D");
				JNIEnv.SetField (Handle, value_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds CountObject's own class handle, separate from AlarmObject's, because FindClass
		/// caches one class per ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("anet/channel/statist/CountObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CountObject); }
		}

		/// <summary>
		/// Used to wrap a Java CountObject that already exists, without calling the Java
		/// constructor.
		/// </summary>
		protected CountObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel.statist']/class[@name='CountObject']/constructor[@name='CountObject' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		
		public CountObject ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as AlarmObject: an existing handle means the Java object is
			// already there.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses take the type-based creation path so that the Java object has the
			// subclass's type.
			if (GetType () != typeof (CountObject)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is resolved once and then reused for every plain
			// CountObject.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}

	/// <summary>
	/// Marks code elements with the Java annotation named here; it has no properties, so it carries
	/// only its presence.
	/// </summary>
	[global::Android.Runtime.Annotation ("anet.channel.statist.Dimension")]
	public class DimensionAttribute : global::System.Attribute {
		public DimensionAttribute ()
		{
		}
	}
}

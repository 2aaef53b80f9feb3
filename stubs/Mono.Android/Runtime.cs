// Stand-in for the Android.Runtime part of Mono.Android (and the Xamarin linker's PreserveAttribute):
// the attributes, JValue and handle-conversion helpers that generated bindings call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property
		| AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		/// <summary>For a member: "HandlerName[:Type, Assembly]"; for an interface: its invoker type.</summary>
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>A bound Java field (name, JNI type, getter and setter connectors).</summary>
	[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterFieldAttribute : Attribute
	{
		public RegisterFieldAttribute (string name, string signature, string getterConnector, string setterConnector)
		{
			Name = name; Signature = signature; GetterConnector = getterConnector; SetterConnector = setterConnector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string GetterConnector { get; }
		public string SetterConnector { get; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName) { JavaName = javaName; }
		public string JavaName { get; }
	}

	/// <summary>One JNI argument: primitives are kept as their bits, objects as their handle.</summary>
	public struct JValue
	{
		internal readonly long Raw;
		public JValue (bool value) { Raw = value ? 1 : 0; }
		public JValue (int value) { Raw = value; }
		public JValue (long value) { Raw = value; }
		public JValue (IntPtr handle) { Raw = (long) handle; }
		public JValue (IJavaObject value) { Raw = value == null ? 0 : (long) value.Handle; }
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>java.util.List handles: the Java list's elements live in a managed List.</summary>
	public static class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JNIEnv.TakeValue (handle, transfer) as IList<T>;
		public static IntPtr ToLocalJniHandle (IList<T> items)
			=> items == null ? IntPtr.Zero : JNIEnv.NewValue ("java/util/ArrayList", new List<T> (items));
	}

	/// <summary>Java array handles of T.</summary>
	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JNIEnv.TakeValue (handle, transfer) as T[];
		public static IntPtr ToLocalJniHandle (IList<T> items)
			=> items == null ? IntPtr.Zero : JNIEnv.NewValue ("[Ljava/lang/Object;", items.ToArray ());
	}

	/// <summary>java.util.Map handles: the entries live in a managed dictionary.</summary>
	public static class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JNIEnv.TakeValue (handle, transfer) as IDictionary;
	}

	public static class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JNIEnv.TakeValue (handle, transfer) as IDictionary<K, V>;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items)
			=> items == null ? IntPtr.Zero : JNIEnv.NewValue ("java/util/HashMap", new Dictionary<K, V> (items));
	}
}

namespace System.Runtime.CompilerServices
{
	/// <summary>Keeps a member from the Xamarin linker; here it only marks.</summary>
	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}
}

// Stand-in for Android.Runtime.JNIEnv and the Java VM behind it: a handle table of classes, method
// and field ids, strings, arrays, collections and objects (with their managed peers). A call on an
// object whose class was made from a managed type runs that type's member through the handler its
// [Register] connector names, as the Java callable wrappers do; any other call runs the Java side
// (JavaSide.cs), which records what it does not implement and answers the default.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	internal class JClass
	{
		public string Name;
		public Type Managed;       // set for a class made from a managed type (a Java callable wrapper)
		public JClass Super;
		public IntPtr Handle;      // the one handle FindClass gives out
		public readonly Dictionary<string, object> Statics = new Dictionary<string, object> ();
	}

	internal class JMember
	{
		public JClass Class;
		public string Name, Signature;
		public bool IsStatic;
		public IntPtr Handle;      // the one handle Get*ID gives out
	}

	internal class JObj
	{
		public JClass Class;
		public object Value;       // string, array, list or map contents
		public Java.Lang.Object Peer;
		public readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();
	}

	public static class JNIEnv
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<string, JMember> members = new Dictionary<string, JMember> ();
		static long last = 0x10000;

		// ---- the table

		internal static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = (IntPtr) (last += 4);
				refs [h] = target;
				return h;
			}
		}

		internal static object Target (IntPtr handle)
		{
			lock (gate)
				return handle != IntPtr.Zero && refs.TryGetValue (handle, out var t) ? t : null;
		}

		internal static JObj Obj (IntPtr handle) => Target (handle) as JObj;

		internal static JClass Class (string name)
		{
			lock (gate) {
				// Any name gets a class on first use, with java/lang/Object as its superclass,
				// where the real FindClass fails for a class the VM cannot load.
				if (!classes.TryGetValue (name, out var c)) {
					c = new JClass { Name = name };
					if (name != "java/lang/Object")
						c.Super = Class ("java/lang/Object");
					classes [name] = c;
					c.Handle = NewRef (c);
				}
				return c;
			}
		}

		/// <summary>The Java class of a managed type: its bound class, or a wrapper class made for it.</summary>
		internal static JClass ClassOf (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null && reg.DoNotGenerateAcw)
				return Class (reg.Name);
			lock (gate) {
				var c = Class (reg?.Name ?? type.FullName.Replace ('.', '/'));
				if (c.Managed == null) {
					c.Managed = type;
					c.Super = ClassOf (type.BaseType);
				}
				return c;
			}
		}

		internal static IntPtr NewValue (string className, object value) => NewRef (new JObj { Class = Class (className), Value = value });

		internal static object TakeValue (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Obj (handle)?.Value;
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (handle);
			return value;
		}

		// ---- references and classes

		public static IntPtr FindClass (string name) => Class (name).Handle;

		public static IntPtr FindClass (string name, ref IntPtr cached)
		{
			if (cached == IntPtr.Zero)
				cached = FindClass (name);
			return cached;
		}

		public static IntPtr NewGlobalRef (IntPtr handle)
		{
			var t = Target (handle);
			// A class or member id handle comes back unchanged rather than as a new global
			// reference, as the real call gives; only objects get a fresh handle.
			return t is JObj ? NewRef (t) : handle;
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			// Only object handles leave the table, so class and member id handles stay valid after
			// a delete, and deleting an unknown handle is ignored instead of failing.
			lock (gate)
				if (refs.TryGetValue (handle, out var t) && t is JObj)
					refs.Remove (handle);
		}

		/// <summary>
		/// Local and global handles share one table, so either delete removes either kind, while
		/// real JNI requires the call that matches the kind of reference.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr handle) => DeleteLocalRef (handle);

		/// <summary>
		/// An unknown or non-object handle gives the java/lang/Object class instead of failing.
		/// </summary>
		public static IntPtr GetObjectClass (IntPtr handle) => Obj (handle)?.Class.Handle ?? FindClass ("java/lang/Object");

		public static string GetClassNameFromInstance (IntPtr handle) => Obj (handle)?.Class.Name.Replace ('/', '.');

		/// <summary>
		/// An object of a managed type is an instance of the Java names its type and interfaces register.
		/// The stand-in knows no hierarchy of the Java side, so its objects pass every check.
		/// </summary>
		public static bool IsInstanceOf (IntPtr handle, IntPtr classHandle)
		{
			var o = Obj (handle);
			var c = Target (classHandle) as JClass;
			if (o == null || c == null)
				return false;
			for (var k = o.Class; k != null; k = k.Super) {
				if (k == c)
					return true;
				if (k.Managed != null && k.Managed.GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name == c.Name))
					return true;
				if (k.Managed == null && k.Name != "java/lang/Object")
					return true;
			}
			return false;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewRef (Target (value.Handle));

		// ---- method and field ids

		static IntPtr Member (IntPtr cls, string name, string sig, bool isStatic)
		{
			var c = Target (cls) as JClass ?? Class ("java/lang/Object");
			lock (gate) {
				// Any name and signature get an id, so a missing method or field never raises the
				// NoSuchMethodError or NoSuchFieldError the real lookup throws; a field and a
				// method with the same name and signature share one id.
				var key = (isStatic ? "static " : "") + c.Name + "." + name + sig;
				if (!members.TryGetValue (key, out var m)) {
					members [key] = m = new JMember { Class = c, Name = name, Signature = sig, IsStatic = isStatic };
					m.Handle = NewRef (m);
				}
				return m.Handle;
			}
		}

		public static IntPtr GetMethodID (IntPtr cls, string name, string sig) => Member (cls, name, sig, false);
		public static IntPtr GetStaticMethodID (IntPtr cls, string name, string sig) => Member (cls, name, sig, true);
		public static IntPtr GetFieldID (IntPtr cls, string name, string sig) => Member (cls, name, sig, false);
		public static IntPtr GetStaticFieldID (IntPtr cls, string name, string sig) => Member (cls, name, sig, true);

		// ---- strings and arrays

		public static IntPtr NewString (string value) => value == null ? IntPtr.Zero : NewValue ("java/lang/String", value);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => TakeValue (handle, transfer) as string;

		/// <summary>
		/// Only two array classes exist here: String arrays, and Object arrays for any other
		/// element type including primitives, where real JNI makes primitive arrays for value
		/// types; the values are cloned.
		/// </summary>
		public static IntPtr NewArray<T> (T[] values)
			=> values == null ? IntPtr.Zero : NewValue ("[" + (typeof (T) == typeof (string) ? "Ljava/lang/String;" : "Ljava/lang/Object;"), values.Clone ());

		public static void CopyArray<T> (IntPtr source, T[] destination)
		{
			if (Obj (source)?.Value is T[] a && destination != null)
				Array.Copy (a, destination, Math.Min (a.Length, destination.Length));
		}

		public static void CopyArray<T> (T[] source, IntPtr destination)
		{
			if (Obj (destination)?.Value is T[] a && source != null)
				Array.Copy (source, a, Math.Min (a.Length, source.Length));
		}

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (!(TakeValue (handle, transfer) is Array a))
				return null;
			var result = Array.CreateInstance (elementType, a.Length);
			for (int i = 0; i < a.Length; i++)
				if (elementType.IsInstanceOfType (a.GetValue (i)))
					result.SetValue (a.GetValue (i), i);
			return result;
		}

		// ---- fields (object fields hold the object, not the caller's handle)

		static Dictionary<string, object> FieldsOf (IntPtr target) => Target (target) is JClass c ? c.Statics : Obj (target)?.Fields ?? new Dictionary<string, object> ();
		static string FieldName (IntPtr fid) => (Target (fid) as JMember)?.Name ?? "";

		static object GetField (IntPtr target, IntPtr fid)
		{
			lock (gate)
				return FieldsOf (target).TryGetValue (FieldName (fid), out var v) ? v : null;
		}

		static void PutField (IntPtr target, IntPtr fid, object value)
		{
			lock (gate)
				FieldsOf (target) [FieldName (fid)] = value;
		}

		static long Bits (object value) => value is long l ? l : 0;

		public static IntPtr GetObjectField (IntPtr obj, IntPtr fid) => NewRef (GetField (obj, fid));
		public static bool GetBooleanField (IntPtr obj, IntPtr fid) => Bits (GetField (obj, fid)) != 0;
		public static int GetIntField (IntPtr obj, IntPtr fid) => (int) Bits (GetField (obj, fid));
		public static long GetLongField (IntPtr obj, IntPtr fid) => Bits (GetField (obj, fid));
		public static double GetDoubleField (IntPtr obj, IntPtr fid) => BitConverter.Int64BitsToDouble (Bits (GetField (obj, fid)));
		public static IntPtr GetStaticObjectField (IntPtr cls, IntPtr fid) => GetObjectField (cls, fid);
		public static bool GetStaticBooleanField (IntPtr cls, IntPtr fid) => GetBooleanField (cls, fid);

		public static void SetField (IntPtr obj, IntPtr fid, IntPtr value) => PutField (obj, fid, Target (value));
		public static void SetField (IntPtr obj, IntPtr fid, bool value) => PutField (obj, fid, value ? 1L : 0L);
		public static void SetField (IntPtr obj, IntPtr fid, int value) => PutField (obj, fid, (long) value);
		public static void SetField (IntPtr obj, IntPtr fid, long value) => PutField (obj, fid, value);
		public static void SetField (IntPtr obj, IntPtr fid, double value) => PutField (obj, fid, BitConverter.DoubleToInt64Bits (value));
		public static void SetStaticField (IntPtr cls, IntPtr fid, IntPtr value) => SetField (cls, fid, value);
		public static void SetStaticField (IntPtr cls, IntPtr fid, bool value) => SetField (cls, fid, value);

		// ---- calls

		static int ParamCount (string sig)
		{
			int n = 0;
			for (int i = 1; i < sig.Length && sig [i] != ')'; i++) {
				if (sig [i] == '[')
					continue;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				n++;
			}
			return n;
		}

		static unsafe JValue[] Args (string sig, JValue* args)
		{
			var a = new JValue [args == null ? 0 : ParamCount (sig)];
			for (int i = 0; i < a.Length; i++)
				a [i] = args [i];
			return a;
		}

		static string SigOf (IntPtr mid) => (Target (mid) as JMember)?.Signature ?? "()V";

		/// <summary>Runs method mid on obj (or on class cls for a static or non-virtual call) and gives its result bits.</summary>
		static long Invoke (IntPtr obj, IntPtr cls, IntPtr mid, JValue[] args, bool virtualCall)
		{
			var m = Target (mid) as JMember;
			if (m == null)
				return 0;
			var self = Obj (obj);
			if (virtualCall && self?.Peer != null && self.Class.Managed != null && CallManaged (self, obj, m, args, out long done))
				return done;
			var start = Target (cls) as JClass ?? self?.Class ?? m.Class;
			for (var k = start; k != null; k = k.Super)
				if (JavaSide.TryCall (k.Name, m.Name + m.Signature, self, args, out long result))
					return result;
			JavaSide.Record ((m.IsStatic ? "static " : "") + start.Name + "." + m.Name + m.Signature);
			return 0;
		}

		/// <summary>Java calling into a managed peer: the handler named by the member's [Register] connector.</summary>
		static bool CallManaged (JObj self, IntPtr handle, JMember m, JValue[] args, out long result)
		{
			result = 0;
			var types = new List<Type> ();
			for (var t = self.Peer.GetType (); t != null; t = t.BaseType)
				types.Add (t);
			foreach (var t in types.Concat (types [0].GetInterfaces ()))
			foreach (var mi in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
				var reg = mi.GetCustomAttribute<RegisterAttribute> (false);
				if (reg == null || reg.Name != m.Name || reg.Signature != m.Signature || string.IsNullOrEmpty (reg.Connector))
					continue;
				var parts = reg.Connector.Split (new [] { ':' }, 2);
				var declaring = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+')) : mi.DeclaringType;
				var getter = declaring?.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
				if (getter == null) {
					JavaSide.Record ("unresolved connector " + reg.Connector);
					continue;
				}
				var handler = (Delegate) getter.Invoke (null, null);
				var ps = handler.Method.GetParameters ();
				var values = new object [ps.Length];
				// Zero goes where a real marshalling handler receives the JNIEnv pointer as its
				// first argument.
				values [0] = IntPtr.Zero;
				values [1] = handle;
				for (int i = 2; i < ps.Length; i++)
					values [i] = FromBits (i - 2 < args.Length ? args [i - 2].Raw : 0, ps [i].ParameterType);
				try {
					result = ToBits (handler.DynamicInvoke (values));
				} catch (TargetInvocationException e) {
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				}
				return true;
			}
			return false;
		}

		static object FromBits (long raw, Type type)
		{
			if (type == typeof (bool)) return raw != 0;
			if (type == typeof (int)) return (int) raw;
			if (type == typeof (sbyte)) return (sbyte) raw;
			if (type == typeof (long)) return raw;
			return (IntPtr) raw;
		}

		static long ToBits (object value)
		{
			switch (value) {
			case bool b: return b ? 1 : 0;
			case int i: return i;
			case sbyte s: return s;
			case long l: return l;
			case IntPtr p: return (long) p;
			default: return 0;
			}
		}

		public static void CallVoidMethod (IntPtr obj, IntPtr mid, params JValue[] args) => Invoke (obj, IntPtr.Zero, mid, args, true);
		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr mid, JValue* args) => Invoke (obj, IntPtr.Zero, mid, Args (SigOf (mid), args), true);
		public static void CallNonvirtualVoidMethod (IntPtr obj, IntPtr cls, IntPtr mid, params JValue[] args) => Invoke (obj, cls, mid, args, false);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr obj, IntPtr cls, IntPtr mid, JValue* args) => Invoke (obj, cls, mid, Args (SigOf (mid), args), false);
		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr mid, params JValue[] args) => (IntPtr) Invoke (obj, IntPtr.Zero, mid, args, true);
		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr mid, JValue* args) => (IntPtr) Invoke (obj, IntPtr.Zero, mid, Args (SigOf (mid), args), true);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr obj, IntPtr cls, IntPtr mid, params JValue[] args) => (IntPtr) Invoke (obj, cls, mid, args, false);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr obj, IntPtr cls, IntPtr mid, JValue* args) => (IntPtr) Invoke (obj, cls, mid, Args (SigOf (mid), args), false);
		public static bool CallBooleanMethod (IntPtr obj, IntPtr mid) => Invoke (obj, IntPtr.Zero, mid, new JValue [0], true) != 0;
		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr mid, JValue* args) => Invoke (obj, IntPtr.Zero, mid, Args (SigOf (mid), args), true) != 0;
		public static bool CallNonvirtualBooleanMethod (IntPtr obj, IntPtr cls, IntPtr mid) => Invoke (obj, cls, mid, new JValue [0], false) != 0;
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr obj, IntPtr cls, IntPtr mid, JValue* args) => Invoke (obj, cls, mid, Args (SigOf (mid), args), false) != 0;
		public static int CallIntMethod (IntPtr obj, IntPtr mid) => (int) Invoke (obj, IntPtr.Zero, mid, new JValue [0], true);
		public static long CallLongMethod (IntPtr obj, IntPtr mid) => Invoke (obj, IntPtr.Zero, mid, new JValue [0], true);
		public static sbyte CallByteMethod (IntPtr obj, IntPtr mid) => (sbyte) Invoke (obj, IntPtr.Zero, mid, new JValue [0], true);
		public static int CallNonvirtualIntMethod (IntPtr obj, IntPtr cls, IntPtr mid) => (int) Invoke (obj, cls, mid, new JValue [0], false);
		public static long CallNonvirtualLongMethod (IntPtr obj, IntPtr cls, IntPtr mid) => Invoke (obj, cls, mid, new JValue [0], false);
		public static void CallStaticVoidMethod (IntPtr cls, IntPtr mid, params JValue[] args) => Invoke (IntPtr.Zero, cls, mid, args, false);
		public static unsafe void CallStaticVoidMethod (IntPtr cls, IntPtr mid, JValue* args) => Invoke (IntPtr.Zero, cls, mid, Args (SigOf (mid), args), false);
		public static IntPtr CallStaticObjectMethod (IntPtr cls, IntPtr mid, params JValue[] args) => (IntPtr) Invoke (IntPtr.Zero, cls, mid, args, false);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr cls, IntPtr mid, JValue* args) => (IntPtr) Invoke (IntPtr.Zero, cls, mid, Args (SigOf (mid), args), false);
		public static bool CallStaticBooleanMethod (IntPtr cls, IntPtr mid, params JValue[] args) => Invoke (IntPtr.Zero, cls, mid, args, false) != 0;
		public static unsafe bool CallStaticBooleanMethod (IntPtr cls, IntPtr mid, JValue* args) => Invoke (IntPtr.Zero, cls, mid, Args (SigOf (mid), args), false) != 0;
		public static int CallStaticIntMethod (IntPtr cls, IntPtr mid) => (int) Invoke (IntPtr.Zero, cls, mid, new JValue [0], false);

		// ---- object creation: Start makes the object, Finish runs the Java constructor

		public static IntPtr StartCreateInstance (Type type, string sig, params JValue[] args) => NewRef (new JObj { Class = ClassOf (type) });
		public static unsafe IntPtr StartCreateInstance (Type type, string sig, JValue* args) => StartCreateInstance (type, sig);
		public static IntPtr StartCreateInstance (IntPtr cls, IntPtr ctor, params JValue[] args)
			=> NewRef (new JObj { Class = Target (cls) as JClass ?? Class ("java/lang/Object") });
		public static unsafe IntPtr StartCreateInstance (IntPtr cls, IntPtr ctor, JValue* args) => StartCreateInstance (cls, ctor);

		public static void FinishCreateInstance (IntPtr instance, string sig, params JValue[] args)
		{
			var c = Obj (instance)?.Class;
			while (c?.Managed != null)
				c = c.Super;
			if (c != null)
				Invoke (instance, c.Handle, GetMethodID (c.Handle, "<init>", sig), args, false);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string sig, JValue* args) => FinishCreateInstance (instance, sig, Args (sig, args));
		public static void FinishCreateInstance (IntPtr instance, IntPtr cls, IntPtr ctor, params JValue[] args) => Invoke (instance, cls, ctor, args, false);
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr cls, IntPtr ctor, JValue* args) => Invoke (instance, cls, ctor, Args (SigOf (ctor), args), false);
	}
}

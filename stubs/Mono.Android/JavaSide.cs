// Stand-in for the Java side of the push SDK on a phone: the few Java methods the app reaches are
// written here (TagManager keeps the device's tags in memory and answers through the callbacks;
// JUtrack's alias calls are recorded). Every other Java call is recorded in Calls and answers the
// default (0, false or null).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public static class JavaSide
	{
		delegate long JavaMethod (JObj self, JValue[] args);

		const string TagManager = "com/umeng/message/tag/TagManager";
		const string JUtrack = "com/umeng/message/common/impl/json/JUtrack";
		const string AliasSignature = "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Lcom/umeng/message/UTrack$ICallBack;)V";

		static readonly object gate = new object ();
		static readonly List<string> calls = new List<string> ();
		static readonly List<string> tags = new List<string> ();
		static JObj tagManager;

		static readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod> {
			["java/lang/Object.<init>()V"] = (self, a) => 0,
			[TagManager + ".getInstance(Landroid/content/Context;)Lcom/umeng/message/tag/TagManager;"] = (self, a) => {
				lock (gate)
					tagManager = tagManager ?? new JObj { Class = JNIEnv.Class (TagManager) };
				return (long) JNIEnv.NewRef (tagManager);
			},
			[TagManager + ".addTags(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V"] = (self, a) => {
				lock (gate)
					tags.AddRange (Strings (a [1]).Where (t => !tags.Contains (t)).Distinct ().ToList ());
				return Answer (a [0]);
			},
			[TagManager + ".deleteTags(Lcom/umeng/message/tag/TagManager$TCallBack;[Ljava/lang/String;)V"] = (self, a) => {
				lock (gate)
					tags.RemoveAll (Strings (a [1]).Contains);
				return Answer (a [0]);
			},
			[TagManager + ".getTags(Lcom/umeng/message/tag/TagManager$TagListCallBack;)V"] = (self, a) => {
				var list = JavaList<string>.ToLocalJniHandle (Tags);
				CallBack (a [0], "(ZLjava/util/List;)V", list);
				JNIEnv.DeleteLocalRef (list);
				return 0;
			},
			[JUtrack + ".addAlias" + AliasSignature] = (self, a) => RecordAlias ("addAlias", a),
			[JUtrack + ".setAlias" + AliasSignature] = (self, a) => RecordAlias ("setAlias", a),
			[JUtrack + ".deleteAlias" + AliasSignature] = (self, a) => RecordAlias ("deleteAlias", a),
		};

		/// <summary>The Java calls the stand-in does not implement, and the alias calls, in order.</summary>
		public static IList<string> Calls { get { lock (gate) return calls.ToList (); } }

		/// <summary>The device's tags as the SDK's server would hold them.</summary>
		public static IList<string> Tags { get { lock (gate) return tags.ToList (); } }

		internal static void Record (string call)
		{
			lock (gate)
				calls.Add (call);
		}

		internal static bool TryCall (string className, string method, JObj self, JValue[] args, out long result)
		{
			result = 0;
			if (!methods.TryGetValue (className + "." + method, out var run))
				return false;
			result = run (self, args);
			return true;
		}

		static string[] Strings (JValue array) => JNIEnv.Obj ((IntPtr) array.Raw)?.Value as string[] ?? new string [0];

		/// <summary>onMessage(true, result) on a TCallBack, once the tags are stored.</summary>
		static long Answer (JValue callback)
		{
			var result = JNIEnv.NewValue ("com/umeng/message/common/inter/ITagManager$Result", null);
			CallBack (callback, "(ZLcom/umeng/message/common/inter/ITagManager$Result;)V", result);
			JNIEnv.DeleteLocalRef (result);
			return 0;
		}

		static void CallBack (JValue callback, string sig, IntPtr value)
		{
			var cb = (IntPtr) callback.Raw;
			if (cb == IntPtr.Zero)
				return;
			JNIEnv.CallVoidMethod (cb, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (cb), "onMessage", sig), new JValue (true), new JValue (value));
		}

		static long RecordAlias (string name, JValue[] a)
		{
			Record (string.Format ("{0}.{1}({2}, {3})", JUtrack, name, Text (a [0]), Text (a [1])));
			return 0;
		}

		static string Text (JValue s) => JNIEnv.Obj ((IntPtr) s.Raw)?.Value as string;
	}
}

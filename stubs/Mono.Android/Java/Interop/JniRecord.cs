// Stand-in for the Android runtime (Mono.Android): the Java VM behind JNI, kept in process. It holds
// the Java objects the bindings create, and records every Java method call made through
// JniPeerMembers or JNIEnv (the record a device would otherwise execute).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// One object in the stand-in Java VM. Value holds the contents of strings (string), arrays
	/// (a .NET array), streams (Stream) and collections (IList / IDictionary); Fields holds the
	/// instance fields written through JniPeerMembers.InstanceFields, by field name.
	/// </summary>
	public class JavaInstance
	{
		static int lastId;

		public JavaInstance (string className, object value = null)
		{
			Id = System.Threading.Interlocked.Increment (ref lastId);
			ClassName = className;
			Value = value;
		}

		public int Id { get; }

		/// <summary>JNI class name, e.g. "android/printer/sdk/bean/TextData".</summary>
		public string ClassName { get; }

		public object Value { get; internal set; }

		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();

		/// <summary>The managed peer bound to this object, if any.</summary>
		public IJavaObject Peer { get; internal set; }

		public string SimpleName {
			get { return ClassName.Substring (ClassName.LastIndexOf ('/') + 1); }
		}

		public override string ToString ()
		{
			return SimpleName + "#" + Id.ToString (CultureInfo.InvariantCulture);
		}
	}

	/// <summary>A Java class object; its static fields live in Fields.</summary>
	public sealed class JavaClass : JavaInstance
	{
		public JavaClass (string name) : base ("java/lang/Class")
		{
			Name = name;
		}

		/// <summary>JNI name of the class this object describes.</summary>
		public string Name { get; }

		public override string ToString ()
		{
			return "class " + Name;
		}
	}

	/// <summary>
	/// One recorded Java call. Arguments are decoded by the JNI signature: primitives as their .NET
	/// values, java.lang.String as string, arrays as a copy of their contents, other objects as the
	/// JavaInstance, Java null as null.
	/// </summary>
	public sealed class JniCall
	{
		internal JniCall (string className, string name, string signature, JavaInstance target, object[] arguments)
		{
			ClassName = className;
			Name = name;
			Signature = signature;
			Target = target;
			Arguments = arguments;
		}

		/// <summary>JNI name of the class the method was looked up on.</summary>
		public string ClassName { get; }

		/// <summary>Java method name; "&lt;init&gt;" for a constructor.</summary>
		public string Name { get; }

		public string Signature { get; }

		/// <summary>The receiving object (the new object for a constructor); null for a static call.</summary>
		public JavaInstance Target { get; }

		public object[] Arguments { get; }

		public override string ToString ()
		{
			var sb = new StringBuilder ();
			sb.Append (Target == null ? ClassName : ClassName + "#" + Target.Id.ToString (CultureInfo.InvariantCulture));
			sb.Append ('.').Append (Name).Append ('(');
			for (int i = 0; i < Arguments.Length; i++) {
				if (i > 0)
					sb.Append (", ");
				sb.Append (Format (Arguments [i]));
			}
			return sb.Append (')').ToString ();
		}

		internal static string Format (object value)
		{
			switch (value) {
			case null:
				return "null";
			case string s:
				return "\"" + s.Replace ("\\", "\\\\").Replace ("\"", "\\\"").Replace ("\n", "\\n").Replace ("\r", "\\r") + "\"";
			case bool b:
				return b ? "true" : "false";
			case char c:
				return "'" + c + "'";
			case byte[] bytes:
				return "byte[" + bytes.Length + "]{" + BitConverter.ToString (bytes).Replace ('-', ' ') + "}";
			case sbyte[] sbytes:
				return "byte[" + sbytes.Length + "]{" + BitConverter.ToString ((byte[]) (Array) sbytes).Replace ('-', ' ') + "}";
			case Array array:
				return array.GetType ().GetElementType ().Name + "[" + array.Length + "]{" + string.Join (", ", array.Cast<object> ().Select (Format)) + "}";
			case IFormattable f:
				return f.ToString (null, CultureInfo.InvariantCulture);
			default:
				return value.ToString ();
			}
		}
	}

	/// <summary>
	/// The record of Java calls. A test or host reads it to see what the bindings asked the device
	/// to do, e.g. the PDA printer's addText / printStart calls.
	/// </summary>
	public static class JniRecord
	{
		static readonly List<JniCall> calls = new List<JniCall> ();

		/// <summary>Raised after each call is recorded (on the calling thread).</summary>
		public static event Action<JniCall> Recorded;

		/// <summary>A snapshot of all calls recorded since start or the last Clear.</summary>
		public static IReadOnlyList<JniCall> Calls {
			get {
				lock (calls)
					return calls.ToArray ();
			}
		}

		public static void Clear ()
		{
			lock (calls)
				calls.Clear ();
		}

		internal static void Add (JniCall call)
		{
			lock (calls)
				calls.Add (call);
			Recorded?.Invoke (call);
		}
	}
}

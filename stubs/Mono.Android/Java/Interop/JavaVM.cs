// Stand-in for the Android runtime (Mono.Android): the JNI reference table, class table, method IDs
// and call dispatch of the in-process Java VM stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// JNI references are numbered handles into a table of JavaInstance objects. A method call is
	/// recorded and answered the way a device with no further behaviour answers: void, 0, false,
	/// null for strings and arrays, and a new live object of the declared type for any other
	/// reference type (so a factory hands back an object the caller can use).
	/// </summary>
	internal static class JavaVM
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaInstance> refs = new Dictionary<IntPtr, JavaInstance> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly List<MethodEntry> methods = new List<MethodEntry> ();
		static readonly Dictionary<string, IntPtr> methodIds = new Dictionary<string, IntPtr> ();
		static long lastRef = 0x1000;

		sealed class MethodEntry
		{
			public string ClassName, Name, Signature;
		}

		// ---- references -------------------------------------------------------------------

		public static IntPtr NewRef (JavaInstance instance)
		{
			if (instance == null)
				return IntPtr.Zero;
			lock (gate) {
				lastRef += 4;
				var handle = new IntPtr (lastRef);
				refs.Add (handle, instance);
				return handle;
			}
		}

		public static JavaInstance Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out var instance))
					return instance;
			}
			throw new ArgumentException ("JNI reference 0x" + handle.ToString ("x") + " is not valid (deleted or never created).", nameof (handle));
		}

		public static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				refs.Remove (handle);
		}

		public static IntPtr NewObject (string className, object value = null)
		{
			return NewRef (new JavaInstance (className, value));
		}

		public static IntPtr NewString (string value)
		{
			return value == null ? IntPtr.Zero : NewObject ("java/lang/String", value);
		}

		public static string GetString (IntPtr handle)
		{
			var instance = Get (handle);
			if (instance == null)
				return null;
			return instance.Value as string ?? instance.Value?.ToString ();
		}

		// ---- classes ----------------------------------------------------------------------

		public static JavaClass FindClass (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var cls))
					classes.Add (name, cls = new JavaClass (name));
				return cls;
			}
		}

		/// <summary>JNI class name of a managed peer type: the nearest Register name up its bases.</summary>
		public static string ClassNameOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var register = t.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null)
					return register.Name;
			}
			return "java/lang/Object";
		}

		public static bool IsInstanceOf (JavaInstance instance, JavaClass cls)
		{
			if (instance == null)
				return false;
			if (cls.Name == "java/lang/Object" || cls.Name == instance.ClassName)
				return true;
			var from = TypesFor (instance.ClassName);
			var to = TypesFor (cls.Name);
			// Without a managed type for either side the stand-in does not know the Java hierarchy
			// and accepts the cast, as the generated code expects of a live device object.
			if (from.Length == 0 || to.Length == 0)
				return true;
			return to.Any (t => from.Any (f => t.IsAssignableFrom (f)));
		}

		// ---- managed peers ----------------------------------------------------------------

		static readonly Dictionary<string, List<Type>> typeMap = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		static Type[] TypesFor (string className)
		{
			lock (typeMap) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (!scanned.Add (assembly) || assembly.IsDynamic)
						continue;
					Type[] types;
					try {
						types = assembly.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					foreach (var t in types) {
						RegisterAttribute register;
						try {
							register = t.GetCustomAttribute<RegisterAttribute> (false);
						} catch (Exception) {
							continue;
						}
						if (register == null)
							continue;
						if (!typeMap.TryGetValue (register.Name, out var list))
							typeMap.Add (register.Name, list = new List<Type> ());
						list.Add (t);
					}
				}
				return typeMap.TryGetValue (className, out var found) ? found.ToArray () : Array.Empty<Type> ();
			}
		}

		/// <summary>
		/// The managed peer of a reference: the bound one if it is still alive, otherwise a new
		/// peer of the most specific registered type that fits targetType (an interface or abstract
		/// class is wrapped by its generated Invoker).
		/// </summary>
		public static IJavaObject GetPeer (IntPtr handle, JniHandleOwnership transfer, Type targetType)
		{
			var instance = Get (handle);
			if (instance == null)
				return null;
			var peer = instance.Peer;
			if (peer != null && peer.Handle != IntPtr.Zero && targetType.IsInstanceOfType (peer)) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					DeleteRef (handle);
				return peer;
			}
			var type = TypesFor (instance.ClassName).FirstOrDefault (t => t.IsClass && !t.IsAbstract && targetType.IsAssignableFrom (t))
				?? InvokerFor (targetType);
			if (type == null)
				throw new NotSupportedException ("No managed peer type for Java class '" + instance.ClassName + "' as " + targetType.FullName + ".");
			var created = (IJavaObject) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new object[] { handle, transfer }, null);
			return created;
		}

		static Type InvokerFor (Type type)
		{
			if (type.IsClass && !type.IsAbstract)
				return type;
			var invoker = type.Assembly.GetType (type.FullName + "Invoker");
			if (invoker == null) {
				var connector = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				if (!string.IsNullOrEmpty (connector))
					invoker = type.Assembly.GetType (connector.Split (',') [0].Trim ().Replace ('/', '+'));
			}
			return invoker;
		}

		public static void Bind (IntPtr handle, IJavaObject peer)
		{
			var instance = Get (handle);
			if (instance != null)
				instance.Peer = peer;
		}

		public static void Unbind (IntPtr handle, IJavaObject peer)
		{
			var instance = Get (handle);
			if (instance != null && ReferenceEquals (instance.Peer, peer))
				instance.Peer = null;
		}

		// ---- methods ----------------------------------------------------------------------

		public static IntPtr GetMethodID (IntPtr classHandle, string name, string signature)
		{
			var cls = (JavaClass) Get (classHandle);
			var key = cls.Name + "." + name + signature;
			lock (gate) {
				if (!methodIds.TryGetValue (key, out var id)) {
					methods.Add (new MethodEntry { ClassName = cls.Name, Name = name, Signature = signature });
					id = new IntPtr (methods.Count);
					methodIds.Add (key, id);
				}
				return id;
			}
		}

		public static void GetMethod (IntPtr methodId, out string className, out string name, out string signature)
		{
			MethodEntry entry;
			lock (gate)
				entry = methods [(int) methodId - 1];
			className = entry.ClassName;
			name = entry.Name;
			signature = entry.Signature;
		}

		/// <summary>Splits "name.(args)ret" as used by JniPeerMembers.</summary>
		public static void SplitId (string encodedMember, out string name, out string signature)
		{
			int dot = encodedMember.IndexOf ('.');
			if (dot < 0)
				throw new ArgumentException ("Member id '" + encodedMember + "' has no signature.", nameof (encodedMember));
			name = encodedMember.Substring (0, dot);
			signature = encodedMember.Substring (dot + 1);
		}

		/// <summary>Type descriptors of a method signature: parameters, then the return type.</summary>
		public static List<string> ParseSignature (string signature, out string returnType)
		{
			var parameters = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (i < signature.Length && signature [i] != ')') {
				int start = i;
				i = SkipType (signature, i);
				parameters.Add (signature.Substring (start, i - start));
			}
			returnType = signature.Substring (i + 1);
			return parameters;
		}

		static int SkipType (string s, int i)
		{
			while (s [i] == '[')
				i++;
			if (s [i] == 'L')
				return s.IndexOf (';', i) + 1;
			return i + 1;
		}

		/// <summary>Decodes one argument (a JValue / JniArgumentValue cell) by its descriptor.</summary>
		public static object Decode (string descriptor, bool z, sbyte b, char c, short s, int i, long j, float f, double d, IntPtr l)
		{
			switch (descriptor [0]) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return Describe (l);
			}
		}

		/// <summary>The recorded form of a reference: string, array copy, or the JavaInstance.</summary>
		public static object Describe (IntPtr handle)
		{
			var instance = Get (handle);
			if (instance == null)
				return null;
			if (instance.Value is string s)
				return s;
			if (instance.Value is Array array)
				return array.Clone ();
			return instance;
		}

		public static void Record (string className, string name, string signature, JavaInstance target, object[] arguments)
		{
			JniRecord.Add (new JniCall (className, name, signature, target, arguments));
		}

		/// <summary>The answer for a reference-typed result, as a new local reference.</summary>
		public static IntPtr NewResult (string descriptor)
		{
			if (descriptor.Length < 2 || descriptor [0] != 'L')
				return IntPtr.Zero;
			var className = descriptor.Substring (1, descriptor.Length - 2);
			if (className == "java/lang/String")
				return IntPtr.Zero;
			return NewObject (className);
		}

		// ---- fields -----------------------------------------------------------------------

		public static object GetField (JavaInstance owner, string encodedMember, bool isStatic)
		{
			SplitId (encodedMember, out var name, out var descriptor);
			lock (owner.Fields) {
				if (owner.Fields.TryGetValue (name, out var value))
					return value;
				// A static reference field is set by the class initializer on a device (enum
				// constants, singletons): the first read gets a live object of its type.
				if (isStatic && descriptor [0] == 'L' && descriptor != "Ljava/lang/String;") {
					value = new JavaInstance (descriptor.Substring (1, descriptor.Length - 2));
					owner.Fields [name] = value;
					return value;
				}
				return DefaultOf (descriptor);
			}
		}

		public static void SetField (JavaInstance owner, string encodedMember, object value)
		{
			SplitId (encodedMember, out var name, out _);
			lock (owner.Fields)
				owner.Fields [name] = value;
		}

		static object DefaultOf (string descriptor)
		{
			switch (descriptor [0]) {
			case 'Z': return false;
			case 'B': return (sbyte) 0;
			case 'C': return '\0';
			case 'S': return (short) 0;
			case 'I': return 0;
			case 'J': return 0L;
			case 'F': return 0f;
			case 'D': return 0d;
			default: return null;
			}
		}

		/// <summary>A field's stored value (a JavaInstance or null) as a new local reference.</summary>
		public static IntPtr ToReference (object value)
		{
			return NewRef ((JavaInstance) value);
		}

		// ---- arrays -----------------------------------------------------------------------

		public static string ArrayClassName (Type elementType)
		{
			if (elementType == typeof (bool)) return "[Z";
			if (elementType == typeof (byte) || elementType == typeof (sbyte)) return "[B";
			if (elementType == typeof (char)) return "[C";
			if (elementType == typeof (short)) return "[S";
			if (elementType == typeof (int)) return "[I";
			if (elementType == typeof (long)) return "[J";
			if (elementType == typeof (float)) return "[F";
			if (elementType == typeof (double)) return "[D";
			if (elementType == typeof (string)) return "[Ljava/lang/String;";
			return "[L" + ClassNameOf (elementType) + ";";
		}

		/// <summary>
		/// A Java array holds primitives and strings as .NET arrays of the same type, and other
		/// elements as JavaInstance[].
		/// </summary>
		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var elementType = typeof (T);
			if (elementType.IsPrimitive || elementType == typeof (string))
				return NewObject (ArrayClassName (elementType), array.Clone ());
			var elements = new JavaInstance [array.Length];
			for (int k = 0; k < array.Length; k++) {
				var peer = (object) array [k] as IJavaObject;
				elements [k] = peer == null || peer.Handle == IntPtr.Zero ? null : Get (peer.Handle);
			}
			return NewObject (ArrayClassName (elementType), elements);
		}

		public static Array ToManagedArray (IntPtr handle, Type elementType)
		{
			var instance = Get (handle);
			if (instance == null)
				return null;
			var source = (Array) instance.Value;
			var result = Array.CreateInstance (elementType, source.Length);
			if (elementType.IsPrimitive && source.GetType ().GetElementType ().IsPrimitive) {
				Buffer.BlockCopy (source, 0, result, 0, Buffer.ByteLength (source));
				return result;
			}
			for (int k = 0; k < source.Length; k++)
				result.SetValue (ToManaged (source.GetValue (k), elementType), k);
			return result;
		}

		/// <summary>Converts an element stored in a Java array or collection to a managed value.</summary>
		public static object ToManaged (object element, Type type)
		{
			if (element is JavaInstance instance) {
				if (type == typeof (string))
					return instance.Value as string;
				var handle = NewRef (instance);
				return GetPeer (handle, JniHandleOwnership.TransferLocalRef, typeof (IJavaObject).IsAssignableFrom (type) ? type : typeof (Java.Lang.Object));
			}
			return element;
		}

		/// <summary>Converts a managed value to the element form stored in a Java array or collection.</summary>
		public static object ToStored (object value)
		{
			if (value is IJavaObject peer)
				return peer.Handle == IntPtr.Zero ? null : Get (peer.Handle);
			return value;
		}

		public static void CopyToJava (Array source, IntPtr handle)
		{
			var instance = Get (handle);
			if (instance == null || source == null)
				return;
			var target = (Array) instance.Value;
			if (source.GetType ().GetElementType ().IsPrimitive && target.GetType ().GetElementType ().IsPrimitive) {
				Buffer.BlockCopy (source, 0, target, 0, Math.Min (Buffer.ByteLength (source), Buffer.ByteLength (target)));
				return;
			}
			for (int k = 0; k < Math.Min (source.Length, target.Length); k++)
				target.SetValue (ToStored (source.GetValue (k)), k);
		}

		public static void CopyFromJava (IntPtr handle, Array destination)
		{
			var instance = Get (handle);
			if (instance == null || destination == null)
				return;
			var source = (Array) instance.Value;
			if (source.GetType ().GetElementType ().IsPrimitive && destination.GetType ().GetElementType ().IsPrimitive) {
				Buffer.BlockCopy (source, 0, destination, 0, Math.Min (Buffer.ByteLength (source), Buffer.ByteLength (destination)));
				return;
			}
			var elementType = destination.GetType ().GetElementType ();
			for (int k = 0; k < Math.Min (source.Length, destination.Length); k++)
				destination.SetValue (ToManaged (source.GetValue (k), elementType), k);
		}
	}
}

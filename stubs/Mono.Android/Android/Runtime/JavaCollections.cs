// Stand-in for the Android runtime (Mono.Android): the Android.Runtime marshallers between .NET
// collections and Java ones (JavaList, JavaSet, JavaArray, JavaDictionary). A Java collection in the
// VM stand-in holds its elements in a .NET collection; reading one gives a .NET copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	static class JavaCollection
	{
		public static IntPtr ToLocal (string className, object contents)
		{
			return JavaVM.NewObject (className, contents);
		}

		public static T Read<T> (IntPtr handle, JniHandleOwnership transfer, Func<object, T> convert) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			var result = convert (JavaVM.Get (handle).Value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.DeleteRef (handle);
			return result;
		}

		public static IEnumerable<T> Elements<T> (object contents)
		{
			var items = contents as IEnumerable ?? Array.Empty<object> ();
			return items.Cast<object> ().Select (e => (T) JavaVM.ToManaged (e, typeof (T)));
		}
	}

	public class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a List<T> copy, whereas Mono.Android returns a JavaList<T> that reads and
			// writes the Java list itself, so changes made here never reach Java.
			return JavaCollection.Read (handle, transfer, c => (IList<T>) JavaCollection.Elements<T> (c).ToList ());
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return JavaCollection.ToLocal ("java/util/ArrayList", items.Select (i => JavaVM.ToStored (i)).ToList ());
		}
	}

	public class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a HashSet<T> copy rather than Mono.Android's JavaSet<T> wrapper over the
			// Java set.
			return JavaCollection.Read (handle, transfer, c => (ICollection<T>) new HashSet<T> (JavaCollection.Elements<T> (c)));
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return JavaCollection.ToLocal ("java/util/HashSet", new HashSet<object> (items.Select (i => JavaVM.ToStored (i))));
		}
	}

	public class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			// Copies into a T[]; Mono.Android wraps the Java array in a JavaArray<T> instead.
			return (IList<T>) (T []) JNIEnv.GetArray (handle, transfer, typeof (T));
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewArray (value.ToArray ());
		}
	}

	public class JavaDictionary
	{
		static IDictionary Copy (object contents)
		{
			var result = new Dictionary<object, object> ();
			if (contents is IDictionary map)
				foreach (DictionaryEntry e in map)
					result [JavaVM.ToManaged (e.Key, typeof (Java.Lang.Object))] = JavaVM.ToManaged (e.Value, typeof (Java.Lang.Object));
			return result;
		}

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a Dictionary copy, not Mono.Android's JavaDictionary wrapper over the Java
			// map.
			return JavaCollection.Read (handle, transfer, Copy);
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var contents = new Dictionary<object, object> ();
			foreach (DictionaryEntry e in dictionary)
				contents [JavaVM.ToStored (e.Key)] = JavaVM.ToStored (e.Value);
			return JavaCollection.ToLocal ("java/util/HashMap", contents);
		}
	}

	public class JavaDictionary<K, V>
	{
		static IDictionary<K, V> Copy (object contents)
		{
			var result = new Dictionary<K, V> ();
			if (contents is IDictionary map)
				foreach (DictionaryEntry e in map)
					result [(K) JavaVM.ToManaged (e.Key, typeof (K))] = (V) JavaVM.ToManaged (e.Value, typeof (V));
			return result;
		}

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollection.Read (handle, transfer, Copy);
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var contents = new Dictionary<object, object> ();
			foreach (var e in dictionary)
				contents [JavaVM.ToStored (e.Key)] = JavaVM.ToStored (e.Value);
			return JavaCollection.ToLocal ("java/util/HashMap", contents);
		}
	}
}

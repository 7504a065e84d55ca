// Stand-in for the Android runtime (Mono.Android): Android.Runtime.JValue, one JNI argument cell of the JNIEnv calls.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		/// <summary>
		/// Only bool, int and IntPtr constructors exist here; Mono.Android's JValue also has ones
		/// for the other primitives and IJavaObject.
		/// </summary>
		public JValue (IntPtr value) : this () { l = value; }

		internal object Decode (string descriptor)
		{
			return Java.Interop.JavaVM.Decode (descriptor, z, b, c, s, i, j, f, d, l);
		}
	}
}

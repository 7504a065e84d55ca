// Stand-in for the Android runtime (Mono.Android): java.io.DataInputStream (peer only; the bindings pass it through).
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/DataInputStream", DoNotGenerateAcw = true)]
	public partial class DataInputStream : Java.Lang.Object
	{
		protected DataInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

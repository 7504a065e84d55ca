// Stand-in for the Android runtime (Mono.Android): java.io.DataOutputStream (peer only; the bindings pass it through).
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/DataOutputStream", DoNotGenerateAcw = true)]
	public partial class DataOutputStream : Java.Lang.Object
	{
		protected DataOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

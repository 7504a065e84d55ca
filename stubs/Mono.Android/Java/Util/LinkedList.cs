// Stand-in for the Android runtime (Mono.Android): java.util.LinkedList.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/LinkedList", DoNotGenerateAcw = true)]
	public partial class LinkedList : Java.Lang.Object
	{
		protected LinkedList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

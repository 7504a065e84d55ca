// Stand-in for the Android runtime (Mono.Android): java.util.concurrent.ConcurrentHashMap.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw = true)]
	public partial class ConcurrentHashMap : Java.Lang.Object
	{
		/// <summary>
		/// Unlike Mono.Android, this is the only constructor.
		/// </summary>
		protected ConcurrentHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

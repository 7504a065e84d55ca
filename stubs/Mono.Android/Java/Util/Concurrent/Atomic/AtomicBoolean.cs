// Stand-in for the Android runtime (Mono.Android): java.util.concurrent.atomic.AtomicBoolean.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public partial class AtomicBoolean : Java.Lang.Object
	{
		/// <summary>
		/// Unlike Mono.Android, this is the only constructor.
		/// </summary>
		protected AtomicBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

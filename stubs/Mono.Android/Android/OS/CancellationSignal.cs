// Stand-in for the Android runtime (Mono.Android): android.os.CancellationSignal.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/CancellationSignal", DoNotGenerateAcw = true)]
	public sealed partial class CancellationSignal : Java.Lang.Object
	{
		public CancellationSignal ()
		{
		}

		public bool IsCanceled { get; private set; }

		/// <summary>
		/// Handlers added after Cancel never run, unlike Android's cancel listener.
		/// </summary>
		public event EventHandler Canceled;

		public void Cancel ()
		{
			if (IsCanceled)
				return;
			IsCanceled = true;
			Canceled?.Invoke (this, EventArgs.Empty);
		}
	}
}

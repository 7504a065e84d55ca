// Stand-in for the phone's fingerprint sensor (not an Android API). Touch puts a finger on it: an
// enrolled finger (true) or another one (false). The authentication that is listening hears the
// result through its handler; with none listening, the touch does nothing.
using System;
using Android.Hardware.Fingerprints;
using Android.OS;

namespace Android.Emulator
{
	public static class FingerprintSensor
	{
		static readonly object gate = new object ();
		static FingerprintManager.AuthenticationCallback listener;
		static CancellationSignal listenerCancel;
		static Handler listenerHandler;

		/// <summary>The phone has a sensor.</summary>
		public static bool Present { get; set; } = true;

		/// <summary>A finger is enrolled in the phone's settings.</summary>
		public static bool Enrolled { get; set; } = true;

		internal static void Listen (FingerprintManager.AuthenticationCallback callback, CancellationSignal cancel, Handler handler)
		{
			lock (gate) {
				listener = callback;
				listenerCancel = cancel;
				listenerHandler = handler;
			}
			if (cancel != null)
				cancel.Canceled += (s, e) => {
					lock (gate) {
						if (listener == callback)
							listener = null;
					}
				};
		}

		/// <summary>
		/// A finger touches the sensor. Returns false when no authentication was listening. A
		/// match ends the authentication; a finger that does not match leaves it listening.
		/// </summary>
		public static bool Touch (bool enrolledFinger)
		{
			FingerprintManager.AuthenticationCallback callback;
			Handler handler;
			lock (gate) {
				if (listener == null || (listenerCancel != null && listenerCancel.IsCanceled))
					return false;
				callback = listener;
				handler = listenerHandler;
				if (enrolledFinger && Enrolled)
					listener = null;
			}
			if (enrolledFinger && Enrolled)
				handler.Post (() => callback.OnAuthenticationSucceeded (new FingerprintManager.AuthenticationResult (null)));
			else
				handler.Post (callback.OnAuthenticationFailed);
			return true;
		}
	}
}

// Stand-in for the Android runtime (Mono.Android): android.hardware.fingerprint.FingerprintManager.
// Authenticate waits for a finger on the phone's sensor (Android.Emulator.FingerprintSensor); the
// result comes to the callback on the handler's looper (the main looper when none is given). A
// cancelled authentication hears nothing more.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Hardware.Fingerprints
{
	[Register ("android/hardware/fingerprint/FingerprintManager", DoNotGenerateAcw = true)]
	public sealed partial class FingerprintManager : Java.Lang.Object
	{
		internal FingerprintManager ()
		{
		}

		public bool IsHardwareDetected {
			get { return Android.Emulator.FingerprintSensor.Present; }
		}

		public bool HasEnrolledFingerprints {
			get { return Android.Emulator.FingerprintSensor.Enrolled; }
		}

		public void Authenticate (CryptoObject crypto, CancellationSignal cancel, FingerprintAuthenticationFlags flags, AuthenticationCallback callback, Handler handler)
		{
			if (callback == null)
				throw new Java.Lang.IllegalArgumentException ("Must supply an authentication callback");
			if (cancel != null && cancel.IsCanceled)
				return;
			var target = handler ?? new Handler (Looper.MainLooper);
			Android.Emulator.FingerprintSensor.Listen (callback, cancel, target);
		}

		[Register ("android/hardware/fingerprint/FingerprintManager$CryptoObject", DoNotGenerateAcw = true)]
		public sealed partial class CryptoObject : Java.Lang.Object
		{
		}

		[Register ("android/hardware/fingerprint/FingerprintManager$AuthenticationResult", DoNotGenerateAcw = true)]
		public partial class AuthenticationResult : Java.Lang.Object
		{
			internal AuthenticationResult (CryptoObject crypto)
			{
				CryptoObject = crypto;
			}

			public CryptoObject CryptoObject { get; }
		}

		[Register ("android/hardware/fingerprint/FingerprintManager$AuthenticationCallback", DoNotGenerateAcw = true)]
		public abstract partial class AuthenticationCallback : Java.Lang.Object
		{
			protected AuthenticationCallback ()
			{
			}

			public virtual void OnAuthenticationSucceeded (AuthenticationResult result)
			{
			}

			/// <summary>A finger was read but is not an enrolled one.</summary>
			public virtual void OnAuthenticationFailed ()
			{
			}
		}
	}

	[Flags]
	public enum FingerprintAuthenticationFlags
	{
		None = 0,
	}
}

using Android.Content;
using Android.Hardware.Fingerprints;
using Android.OS;
using lanreren.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(lanreren.Droid.ZWCheck))]

namespace lanreren.Droid
{
	/// <summary>
	/// Fingerprint unlock for zwlock_page: waits for a finger on the sensor and tells the page
	/// (zwyz_success / zwyz_fail) on the main thread.
	/// </summary>
	public class ZWCheck : IZWCheck
	{
		CancellationSignal cancellation;

		static FingerprintManager Manager
		{
			get { return (FingerprintManager)Android.App.Application.Context.GetSystemService(Context.FingerprintService); }
		}

		public void FingerPrintAuthenticationExample(zwlock_page page)
		{
			CloseZW();
			if (!IsZWOK())
			{
				page.zwyz_fail();
				return;
			}
			cancellation = new CancellationSignal();
			Manager.Authenticate(null, cancellation, FingerprintAuthenticationFlags.None, new AuthenticationCallback(page), null);
		}

		/// <summary>
		/// The phone has a fingerprint sensor and a finger is enrolled.
		/// </summary>
		public bool IsZWOK()
		{
			var manager = Manager;
			return manager != null && manager.IsHardwareDetected && manager.HasEnrolledFingerprints;
		}

		public void CloseZW()
		{
			cancellation?.Cancel();
			cancellation = null;
		}

		class AuthenticationCallback : FingerprintManager.AuthenticationCallback
		{
			readonly zwlock_page page;

			public AuthenticationCallback(zwlock_page page)
			{
				this.page = page;
			}

			public override void OnAuthenticationSucceeded(FingerprintManager.AuthenticationResult result)
			{
				page.zwyz_success();
			}

			public override void OnAuthenticationFailed()
			{
				page.zwyz_fail();
			}
		}
	}
}

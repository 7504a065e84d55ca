// Stand-in for the phone the app runs on (not an Android API): the device facts Android reports
// through Build, the display metrics and Settings.Secure.ANDROID_ID (made when the phone starts).
using System;
using System.Security.Cryptography;

namespace Android.Emulator
{
	public static class Phone
	{
		static readonly object gate = new object ();
		static string androidId;

		public const string Manufacturer = "Generic";
		public const string Model = "Android PDA";
		public const string Release = "11";

		public const int WidthPixels = 1080;
		public const int HeightPixels = 1920;
		public const int DensityDpi = 480;

		/// <summary>A 1080x1920 screen at 480 dpi (density 3).</summary>
		public static Android.Util.DisplayMetrics DisplayMetrics ()
		{
			return new Android.Util.DisplayMetrics {
				WidthPixels = WidthPixels,
				HeightPixels = HeightPixels,
				DensityDpi = DensityDpi,
				Density = DensityDpi / 160f,
			};
		}

		/// <summary>64 random bits as 16 lower-case hex digits, made when the phone starts (the process) and kept while it runs.</summary>
		public static string AndroidId {
			get {
				lock (gate) {
					if (androidId == null) {
						var bytes = new byte [8];
						RandomNumberGenerator.Fill (bytes);
						androidId = Convert.ToHexString (bytes).ToLowerInvariant ();
					}
					return androidId;
				}
			}
		}
	}
}

// Stand-in for the Android runtime (Mono.Android): android.provider.Settings.Secure, as far as the
// device's ANDROID_ID.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public sealed partial class Settings : Java.Lang.Object
	{
		[Register ("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
		public partial class Secure : Java.Lang.Object
		{
			public const string AndroidId = "android_id";

			/// <summary>The secure setting's value; null for a setting the phone does not have.</summary>
			public static string GetString (ContentResolver resolver, string name)
			{
				if (resolver == null)
					throw new Java.Lang.IllegalArgumentException ("resolver == null");
				return name == AndroidId ? Android.Emulator.Phone.AndroidId : null;
			}
		}
	}
}

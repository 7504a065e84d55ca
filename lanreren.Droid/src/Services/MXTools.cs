/*
 * Reads network state from Xamarin.Essentials and device identity from Android's secure settings
 * and build values, fresh on each call; nothing is kept between calls.
 */
using System.Linq;
using Android.OS;
using Android.Provider;
using Xamarin.Essentials;
using Xamarin.Forms;

[assembly: Dependency(typeof(lanreren.Droid.MXTools))]

namespace lanreren.Droid
{
	/// <summary>
	/// Network state and the device's identity (ANDROID_ID, model, manufacturer).
	/// </summary>
	public class MXTools : IMXTools
	{
		public bool IsNetwork()
		{
			// Only full internet access counts, so local-only or constrained access returns false.
			return Connectivity.NetworkAccess == NetworkAccess.Internet;
		}

		public bool IsConnection()
		{
			// True when any connection profile exists, such as Wi-Fi or cellular, even without
			// internet access.
			return Connectivity.ConnectionProfiles.Any();
		}

		public string GetDevicesId()
		{
			return Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Settings.Secure.AndroidId);
		}

		public string GetModel()
		{
			return Build.Model;
		}

		public string GetManufacturer()
		{
			return Build.Manufacturer;
		}
	}
}

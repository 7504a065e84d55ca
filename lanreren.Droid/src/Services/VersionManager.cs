using Android.Content;
using Android.Content.PM;
using lanreren.VersionUpdate;
using Xamarin.Forms;

[assembly: Dependency(typeof(lanreren.Droid.VersionManager))]

namespace lanreren.Droid
{
	/// <summary>
	/// The installed app's version (from the package) and the update: the new package is opened
	/// by its address, which the phone hands to the browser to download and install.
	/// </summary>
	public class VersionManager : IVersionManager
	{
		static PackageInfo Package
		{
			get
			{
				var context = Android.App.Application.Context;
				return context.PackageManager.GetPackageInfo(context.PackageName, 0);
			}
		}

		public int VersionCode
		{
			get { return (int)Package.LongVersionCode; }
		}

		public string VersionName
		{
			get { return Package.VersionName; }
		}

		public void Update(string apkurl)
		{
			Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(apkurl));
			intent.AddFlags(ActivityFlags.NewTask);
			Android.App.Application.Context.StartActivity(intent);
		}
	}
}

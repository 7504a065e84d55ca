// Stand-in for the Android runtime (Mono.Android): android.content.pm.PackageManager and
// PackageInfo, answering from the installed package's manifest, and the enums of
// Android.Content.PM that activities and permission callbacks use.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object
	{
		internal PackageManager ()
		{
		}

		/// <summary>
		/// The package's version and name as its manifest declares them. Only the installed app's
		/// own package is known here; any other name throws NameNotFoundException, as for a package
		/// that is not installed.
		/// </summary>
		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			var package = Android.App.ActivityThread.Package;
			if (package == null || packageName != package.PackageName)
				throw new NameNotFoundException (packageName);
			return new PackageInfo {
				PackageName = package.PackageName,
				VersionName = package.VersionName,
				LongVersionCode = package.LongVersionCode,
			};
		}

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name)
			{
			}
		}
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object
	{
		public PackageInfo ()
		{
		}

		public string PackageName { get; set; }

		public string VersionName { get; set; }

		public long LongVersionCode { get; set; }

		/// <summary>The low 32 bits of LongVersionCode (deprecated in API 28).</summary>
		[Obsolete ("deprecated")]
		public int VersionCode {
			get { return unchecked ((int) LongVersionCode); }
			set { LongVersionCode = value; }
		}
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
		Receivers = 2,
		Services = 4,
		Providers = 8,
		Permissions = 4096,
	}

	[Flags]
	public enum ConfigChanges
	{
		Mcc = 1,
		Mnc = 2,
		Locale = 4,
		Touchscreen = 8,
		Keyboard = 16,
		KeyboardHidden = 32,
		Navigation = 64,
		Orientation = 128,
		ScreenLayout = 256,
		UiMode = 512,
		ScreenSize = 1024,
		SmallestScreenSize = 2048,
		Density = 4096,
		LayoutDirection = 8192,
		FontScale = 1073741824,
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}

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
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024,
	}

	public enum LaunchMode
	{
		SingleTop = 1,
	}

	public enum Permission
	{
	}
}

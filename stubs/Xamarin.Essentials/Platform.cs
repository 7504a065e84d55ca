// Stand-in for Xamarin.Essentials on Android: Platform.Init (the activity Essentials works with)
// and the permission results it is handed, and DeviceInfo, read from the Android runtime (Build).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        static readonly List<(int RequestCode, string[] Permissions, Permission[] Results)> s_results =
            new List<(int, string[], Permission[])>();

        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity ?? throw new ArgumentNullException(nameof(activity));
        }

        /// <summary>
        /// The answers to a permission request, as the activity receives them; kept for the
        /// request that waits for them.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // The answers are only stored; Xamarin.Essentials hands these results on to the
            // permission request that waits for them.
            lock (s_results)
                s_results.Add((requestCode, permissions, grantResults));
        }
    }

    /// <summary>
    /// Only Phone and Tablet exist here; the library also defines Desktop, TV, Watch and Unknown.
    /// </summary>
    public readonly struct DeviceIdiom : IEquatable<DeviceIdiom>
    {
        readonly string _idiom;

        DeviceIdiom(string idiom) => _idiom = idiom;

        public static DeviceIdiom Phone { get; } = new DeviceIdiom("Phone");
        public static DeviceIdiom Tablet { get; } = new DeviceIdiom("Tablet");

        public bool Equals(DeviceIdiom other) => _idiom == other._idiom;
        public override bool Equals(object obj) => obj is DeviceIdiom other && Equals(other);
        public override int GetHashCode() => _idiom?.GetHashCode() ?? 0;
        public override string ToString() => _idiom ?? string.Empty;
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string _platform;

        DevicePlatform(string platform) => _platform = platform;

        /// <summary>
        /// Only Android exists here; the library also defines iOS, UWP and other platforms.
        /// </summary>
        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public bool Equals(DevicePlatform other) => _platform == other._platform;
        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);
        public override int GetHashCode() => _platform?.GetHashCode() ?? 0;
        public override string ToString() => _platform ?? string.Empty;
    }

    public static class DeviceInfo
    {
        public static string Model => Build.Model;

        public static string Manufacturer => Build.Manufacturer;

        public static string VersionString => Build.VERSION.Release;

        public static DevicePlatform Platform => DevicePlatform.Android;

        /// <summary>A phone: the smallest screen side is under 600 dp.</summary>
        public static DeviceIdiom Idiom
        {
            get
            {
                var metrics = global::Android.Content.Res.Resources.System.DisplayMetrics;
                var smallestDp = Math.Min(metrics.WidthPixels, metrics.HeightPixels) / metrics.Density;
                // Gives only phone or tablet; the library also detects TV and watch devices from
                // the UI mode.
                return smallestDp >= 600 ? DeviceIdiom.Tablet : DeviceIdiom.Phone;
            }
        }
    }
}

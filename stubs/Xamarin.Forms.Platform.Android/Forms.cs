// Stand-in for Xamarin.Forms' Android platform: Forms.Init and Forms.SetFlags, which install the
// platform services, the device idiom and info, the dialog handling and DependencyService.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        static IReadOnlyList<string> s_flags;

        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// The activity passed to the last Init.
        /// </summary>
        public static Context Context { get; private set; }

        public static void SetFlags(params string[] flags)
        {
            // Set once per process: an activity created again (a warm start, a configuration
            // change) calls it again and is ignored.
            if (s_flags != null)
                return;
            if (IsInitialized)
                throw new InvalidOperationException($"{nameof(SetFlags)} must be called before {nameof(Init)}");
            s_flags = flags.ToList().AsReadOnly();
        }

        /// <summary>
        /// Starts the UI thread if it is not running, installs the platform services and registers
        /// the [assembly: Dependency] implementations of every loaded application assembly.
        /// </summary>
        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            UiThread.Start();
            if (IsInitialized)
                return;

            if (s_flags != null)
                Device.SetFlags(s_flags);
            Device.PlatformServices = new AndroidPlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.Info = new AndroidDeviceInfo();
            Dialogs.Subscribe();
            Registrar.RegisterAll(new Type[0]);
            IsInitialized = true;
        }
    }
}

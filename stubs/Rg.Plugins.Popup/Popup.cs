// Stand-in for Rg.Plugins.Popup: Popup.Init, the Android start-up call that enables popups.
using System;
using Android.Content;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>
        /// The context the popups are shown in; set by Init.
        /// </summary>
        public static Context Context { get; private set; }

        public static bool IsInitialized { get; private set; }

        public static void Init(Context context)
        {
            Context = context;
            IsInitialized = true;
        }
    }
}

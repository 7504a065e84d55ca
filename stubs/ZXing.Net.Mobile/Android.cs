// Stand-in for ZXing.Net.Mobile's Android start-up calls: the Forms platform's Init (on a phone it
// links the scanner view's renderer in) and MobileBarcodeScanner.Initialize (the application whose
// activities the scanner opens over).
using System;

namespace ZXing.Mobile
{
    public partial class MobileBarcodeScanner
    {
        /// <summary>The Android application the scanner works in; set by Initialize.</summary>
        public static global::Android.App.Application Application { get; private set; }

        public static void Initialize(global::Android.App.Application application)
        {
            Application = application ?? throw new ArgumentNullException(nameof(application));
        }
    }
}

namespace ZXing.Net.Mobile.Forms.Android
{
    public static class Platform
    {
        public static bool IsInitialized { get; private set; }

        public static void Init()
        {
            IsInitialized = true;
        }
    }
}

using Xamarin.Forms;

// The Android implementations of the Bluetooth printing services the shared code asks
// DependencyService for.
[assembly: Dependency(typeof(global::selvelin.Android.BTAdapter))]
[assembly: Dependency(typeof(global::selvelin.Android.ImageHandle))]

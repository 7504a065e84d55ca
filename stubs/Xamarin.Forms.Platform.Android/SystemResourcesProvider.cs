// Stand-in for Xamarin.Forms' Android platform: the system resources every Application asks
// DependencyService for (the Device.Styles text styles).
using Xamarin.Forms;
using Xamarin.Forms.Internals;

[assembly: Dependency(typeof(Xamarin.Forms.Platform.Android.SystemResourcesProvider))]

namespace Xamarin.Forms.Platform.Android
{
    public class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            // The sizes are fixed numbers, unlike the Android platform, which takes each of these
            // styles from the device theme's text appearances.
            resources.Add(Device.Styles.TitleStyleKey, TextStyle(24));
            resources.Add(Device.Styles.SubtitleStyleKey, TextStyle(16));
            resources.Add(Device.Styles.BodyStyleKey, TextStyle(16));
            resources.Add(Device.Styles.CaptionStyleKey, TextStyle(12));
            resources.Add(Device.Styles.ListItemTextStyleKey, TextStyle(16));
            resources.Add(Device.Styles.ListItemDetailTextStyleKey, TextStyle(14));
            return resources;
        }

        static Style TextStyle(double fontSize)
        {
            return new Style(typeof(Label))
            {
                Setters = { new Setter { Property = Label.FontSizeProperty, Value = fontSize } }
            };
        }
    }
}

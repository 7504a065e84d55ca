using System;
using Xamarin.Forms;

namespace selvoro.fonts
{
    /// <summary>
    /// Font family name for the icon glyphs, chosen per platform.
    /// </summary>
    public static class Fonts
    {
        public static string IconFont = Device.OnPlatform("IconFont", "iconfont.ttf", null);
    }

    /// <summary>
    /// Glyph strings for the icon font used by this library's controls and the pages that map
    /// their icon prefix to it. Code points must match iconfont.ttf.
    /// </summary>
    public static class IconFonts
    {
        public static readonly string right = "\ue60d";
        public static readonly string search = "\ue63e";
        public static readonly string scan = "\ue600";
        public static readonly string filter = "\ue727";
        public static readonly string add = "\ue638";
        public static readonly string close = "\ue709";
        public static readonly string remove = "\ue655";
        public static readonly string delete = "\ue639";
        public static readonly string buycar = "\ue60b";
    }
}

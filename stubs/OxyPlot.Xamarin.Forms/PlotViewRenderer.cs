// Stand-in for OxyPlot.Xamarin.Forms.Platform.Android's PlotViewRenderer, the Android renderer
// that draws a PlotView; it draws nothing.
namespace OxyPlot.Xamarin.Forms.Platform.Android
{
    public static class PlotViewRenderer
    {
        /// <summary>
        /// Called by the Android activity before the app is loaded. On a phone it makes sure the
        /// renderer is linked in; here there is no renderer to prepare.
        /// </summary>
        public static void Init()
        {
        }
    }
}

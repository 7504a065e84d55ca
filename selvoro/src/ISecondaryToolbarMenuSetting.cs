/*
 * Read-only styling values for the secondary toolbar menu: the cell and menu colors, row height,
 * shadow settings and table width.
 */
using Xamarin.Forms;

namespace selvoro
{
    public interface ISecondaryToolbarMenuSetting
    {
        Color CellBackgroundColor { get; }
        Color CellTextColor { get; }
        Color MenuBackgroundColor { get; }
        float RowHeight { get; }
        Color ShadowColor { get; }
        float ShadowOpacity { get; }
        float ShadowRadius { get; }
        float ShadowOffsetDimension { get; }
        float TableWidth { get; }
    }
}

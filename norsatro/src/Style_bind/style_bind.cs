/*
 * Holds a single Xamarin.Forms Color property, select_bgColor.
 */
using Xamarin.Forms;

namespace norsatro.Style_bind
{
    public class style_bind
    {
        /// <summary>
        /// 选择
        /// </summary>
        public Color select_bgColor { get; set; }
    }
}

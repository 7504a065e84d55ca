/*
 * Holds the icon font family name and a set of named glyph strings. Each glyph is a single
 * character in the Unicode private-use range. It shows the intended symbol only when a label's
 * font is set to the icon font registered in the assembly under alias IconFont. With any other
 * font it renders as a blank or a placeholder box.
 */
using System;
using Xamarin.Forms;

namespace lanreren.fonts
{
   public static class Fonts
    {

        /// <summary>
        /// Device.OnPlatform takes iOS, Android and Windows values in that order. So iOS gets the
        /// alias name, Android gets the font file name, and other platforms get null, which keeps
        /// the default font. The value is computed once, when the class is first used.
        /// </summary>
        [Obsolete] 
        public static string IconFont = Device.OnPlatform("IconFont", "iconfont.ttf", null);
    }


    /// <summary>
    /// Every field is a one-character string with its own code point. The fields are readonly, so
    /// XAML can reference them statically but nothing can reassign them.
    /// </summary>
    public static class IconFonts
    {
        public static readonly string right = "\ue60d";
        public static readonly string user = "\ue611";
        public static readonly string config = "\ue916";
        public static readonly string help = "\ue641";
        public static readonly string filter = "\ue727";
        public static readonly string fankui = "\ue61d";
        public static readonly string pwd = "\ue631";
        public static readonly string about = "\ue640";
        public static readonly string update = "\ue968";
        public static readonly string fingerprint = "\ue626";
        public static readonly string kefu = "\ue603";
        public static readonly string scan = "\ue600";
        public static readonly string search = "\ue63e";
        public static readonly string list = "\ue657";
        public static readonly string confirm = "\ue674";
        public static readonly string newpwd = "\ue679";
        /// <summary>
        /// add and add_0 are different code points, so they draw different glyphs.
        /// </summary>
        public static readonly string add = "\ue638";
        public static readonly string close = "\ue709";
        public static readonly string remove = "\ue655";
        public static readonly string refresh = "\ue637";
        public static readonly string xiaoliang = "\ue61e";
        public static readonly string more_point = "\ue60f";
        public static readonly string print = "\ue66e";
        public static readonly string add_0 = "\ue656";
        /// <summary>
        /// select_black and select_white are separate glyphs, not one glyph in two colors; the
        /// color still comes from the label.
        /// </summary>
        public static readonly string select_black = "\ue61a";
        public static readonly string shenqing = "\ue60a";
        public static readonly string select_white = "\ue612";
        public static readonly string caogao = "\ue66b";
        public static readonly string pd_record = "\ue658";
        public static readonly string record = "\ue61b";
        public static readonly string ckpd = "\ue646";
        public static readonly string number = "\ue602";
        /// <summary>
        /// qiehaun and qiehuan2 map to different code points.
        /// </summary>
        public static readonly string qiehaun = "\ue617";
        public static readonly string edit = "\ue780";
        public static readonly string delete = "\ue639";
        public static readonly string clear = "\ue747";
        public static readonly string pay = "\ue607";
        public static readonly string qiehuan2 = "\ue609";
        public static readonly string weixin = "\ue61c";
        public static readonly string zfb = "\ue663";
        public static readonly string jifen = "\ue604";
        public static readonly string chuzhi = "\ue608";
        public static readonly string yhk = "\ue66a";
        public static readonly string xianjin = "\ue610";
        public static readonly string other = "\ue8af";
        public static readonly string select_gou = "\ue615";
        /// <summary>
        /// sqb_pay and sqb_pay2 are distinct glyphs, so switching between them changes the drawn
        /// symbol.
        /// </summary>
        public static readonly string sqb_pay = "\ue613";
        public static readonly string sqb_pay2 = "\ue61f";
        public static readonly string kucun = "\ue605";
        public static readonly string kaidan = "\ue666";
        /// <summary>
        /// up_arrow and down_arrow sit on adjacent code points but are independent entries; neither
        /// is derived from the other.
        /// </summary>
        public static readonly string up_arrow = "\ue65e";
        public static readonly string down_arrow = "\ue65d";


    }
}

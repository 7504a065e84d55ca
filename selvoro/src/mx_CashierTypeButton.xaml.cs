/*
 * A Xamarin.Forms view that works as a cashier-type button. Its bindable properties copy their
 * values into child elements created by InitializeComponent (BtnText, BtnTextVal, BtnIcon) through
 * static property-changed callbacks, so data flows one way from property to element. Right-icon,
 * right-icon color, line and right-size properties only store their values; nothing in this class
 * reads them. A click is forwarded to the bound BtnCommand together with BtnCmdParam.
 */
using System;
using selvoro.fonts;
using norsatro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class mx_CashierTypeButton : ContentView
    {
        public mx_CashierTypeButton()
        {
            // Creates the child elements that every changed callback writes to, so it has to run
            // before any of those properties are set.
            InitializeComponent();
        }

        #region 复合属性
        #region Text
        /// <summary>
        /// Binds two-way by default. A change is mirrored into the BtnText element by Text_Changed.
        /// </summary>
        public static readonly BindableProperty TextProperty =
           BindableProperty.Create("Text", typeof(string), typeof(mx_CashierTypeButton), null, BindingMode.TwoWay, null, Text_Changed);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        static void Text_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var ctl = (mx_CashierTypeButton) bindable;
            // A null value is shown as an empty string rather than passing null on to the element.
            ctl.BtnText.Text = newValue == null ? "" : newValue.ToString();
        }
        #endregion
        #region TextVal
        /// <summary>
        /// Secondary text, handled the same way as Text but shown in the BtnTextVal element.
        /// </summary>
        public static readonly BindableProperty TextValProperty =
           BindableProperty.Create("TextVal", typeof(string), typeof(mx_CashierTypeButton), null, BindingMode.TwoWay, null, TextVal_Changed);

        public string TextVal
        {
            get { return (string)GetValue(TextValProperty); }
            set { SetValue(TextValProperty, value); }
        }
        static void TextVal_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var ctl = (mx_CashierTypeButton)bindable;
            ctl.BtnTextVal.Text = newValue == null ? "" : newValue.ToString();
        }
        #endregion
        #region BtnIcon
        /// <summary>
        /// The icon is a font glyph string, so setting it only replaces the BtnIcon element's text.
        /// </summary>
        public static readonly BindableProperty BtnIconFontProperty =
           BindableProperty.Create("BtnIconFont", typeof(string), typeof(mx_CashierTypeButton), null, BindingMode.TwoWay, null, Icon_Changed);

        public string BtnIconFont
        {
            get { return (string)GetValue(BtnIconFontProperty); }
            set { SetValue(BtnIconFontProperty, value); }
        }
        static void Icon_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var ctl = (mx_CashierTypeButton)bindable;
            ctl.BtnIcon.Text = newValue == null ? "" : newValue.ToString();          
        }
        #endregion
        #region BtnIconColor
        public static readonly BindableProperty BtnIconFontColorProperty =
           BindableProperty.Create("BtnIconFontColor", typeof(Color), typeof(mx_CashierTypeButton), Color.Default, BindingMode.TwoWay, null, IconColor_Changed);

        public Color BtnIconFontColor
        {
            get { return (Color)GetValue(BtnIconFontColorProperty); }
            set { SetValue(BtnIconFontColorProperty, value); }
        }
        /// <summary>
        /// Rebuilds the color from the text form of the new Color value instead of assigning the
        /// value directly. It splits the text on commas and reads the number after each "A=", "R=",
        /// "G=" or "B=" key.
        /// </summary>
        static void IconColor_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var ctl = (mx_CashierTypeButton)bindable;

            // Every channel starts at 1, so any key missing from the text leaves that channel
            // fully on. For example, text with no "G=" yields a green of 1.
            double _A = 1;
            double _R = 1;
            double _G = 1;
            double _B = 1;
            // Each comma-separated piece is tested against all four keys. The number is taken from
            // just after the key to the end of the piece: in "[Color: A=1", "A=" is at index 8, so
            // the substring from 10 is "1".
            foreach (var one in newValue.ToString().Split(','))
            {
                if (one.Contains("A="))
                {
                    var _idx = one.IndexOf("A=");
                    _A = Double.Parse(one.Substring(_idx + 2, (one.Length - (_idx + 2))));
                }
                if (one.Contains("R="))
                {
                    var _idx = one.IndexOf("R=");
                    _R = Double.Parse(one.Substring(_idx + 2, (one.Length - (_idx + 2))));
                }
                if (one.Contains("G="))
                {
                    var _idx = one.IndexOf("G=");
                    _G = Double.Parse(one.Substring(_idx + 2, (one.Length - (_idx + 2))));
                }
                if (one.Contains("B="))
                {
                    var _idx = one.IndexOf("B=");
                    _B = Double.Parse(one.Substring(_idx + 2, (one.Length - (_idx + 2))));
                }                
            }
            // FromRgba with double arguments treats each channel as a 0 to 1 fraction, which is
            // the form the parsed numbers are in.
            ctl.BtnIcon.TextColor = Color.FromRgba(_R, _G, _B, _A);
        }
        #endregion
        #region IconRight
        /// <summary>
        /// Stored only; no changed callback is registered for it.
        /// </summary>
        public static readonly BindableProperty BtnIconRightProperty =
           BindableProperty.Create("BtnIconRight", typeof(string), typeof(mx_CashierTypeButton), null, BindingMode.TwoWay);

        public string BtnIconRight
        {
            get { return (string)GetValue(BtnIconRightProperty); }
            set { SetValue(BtnIconRightProperty, value); }
        }
        #endregion
        #region IconRightColor
        public static readonly BindableProperty BtnIconRightColorProperty =
           BindableProperty.Create("BtnIconRightColor", typeof(Color), typeof(mx_CashierTypeButton), Color.Default, BindingMode.TwoWay);

        public Color BtnIconRightColor
        {
            get { return (Color)GetValue(BtnIconRightColorProperty); }
            set { SetValue(BtnIconRightColorProperty, value); }
        }
        #endregion
        #region IsShowLine
        public static readonly BindableProperty IsShowLineProperty =
           BindableProperty.Create("IsShowLine", typeof(bool), typeof(mx_CashierTypeButton), false, BindingMode.TwoWay);

        public bool IsShowLine
        {
            get { return (bool)GetValue(IsShowLineProperty); }
            set { SetValue(IsShowLineProperty, value); }
        }
        #endregion
        #region RightSize
        /// <summary>
        /// Declared as a bool despite its name and defaults to false. Like the other properties
        /// without a callback, its value is only stored.
        /// </summary>
        public static readonly BindableProperty FontRightSizeProperty =
           BindableProperty.Create("FontRightSize", typeof(bool), typeof(mx_CashierTypeButton), false, BindingMode.TwoWay);

        public bool FontRightSize
        {
            get { return (bool)GetValue(FontRightSizeProperty); }
            set { SetValue(FontRightSizeProperty, value); }
        }
        #endregion
        #endregion
        #region 绑定属性
        /// <summary>
        /// Binds one-way by default, so the view never writes a command back to its source.
        /// </summary>
        public static readonly BindableProperty BtnCommandProperty =
          BindableProperty.Create("BtnCommand", typeof(Command), typeof(mx_CashierTypeButton), null,BindingMode.OneWay);
        public Command BtnCommand
        {
            get { return (Command)GetValue(BtnCommandProperty); }
            set { SetValue(BtnCommandProperty, value); }
        }       

        private void Button_Clicked(object sender, EventArgs e)
        {
            // Passes the current BtnCmdParam value, read at click time, as the command's argument.
            this.BtnCommand.Execute(BtnCmdParam);
        }
        #endregion
        #region 附加属性
        /// <summary>
        /// Parameter handed to BtnCommand on each click. It has no changed callback.
        /// </summary>
        public static readonly BindableProperty BtnCmdParamProperty =
           BindableProperty.Create("BtnCmdParam", typeof(string), typeof(mx_CashierTypeButton), null);

        public object BtnCmdParam
        {
            get { return GetValue(BtnCmdParamProperty); }
            set { SetValue(BtnCmdParamProperty, value); }
        }
        #endregion
    }
}

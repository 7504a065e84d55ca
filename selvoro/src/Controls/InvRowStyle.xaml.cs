/*
 * Provides a reusable row view that shows an image, three labels and three spans, each fed by its
 * own string bindable property. Setting any property, in code or through a binding, runs its
 * static changed callback. The callback finds the matching named element in the XAML and writes
 * the new value into it, turning null into an empty string. IsShowPic differs: its string is
 * parsed as a boolean that shows or hides the image grid.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace selvoro.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvRowStyle : ContentView
    {
        public InvRowStyle()
        {
            // Loads the XAML and registers its named elements, which every FindByName call below
            // depends on. A name missing from the XAML gives null, and the assignment after it
            // then throws NullReferenceException.
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to null, and Xamarin.Forms runs propertyChanged only when the new value differs
        /// from the old one. So assigning null to a fresh control leaves the image as the XAML set
        /// it.
        /// </summary>
        public static readonly BindableProperty InvImgProperty = BindableProperty.Create(propertyName: "InvImg", returnType: typeof(string), declaringType: typeof(InvRowStyle), defaultValue: default(string), propertyChanged: InvImg_Changed);

        private static void InvImg_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (InvRowStyle)bindable;
            // The cast throws InvalidCastException if the element named invimg is not an Image;
            // the same holds for each typed lookup below.
            var img_invimg = (Image)control.FindByName("invimg");
            // The string converts implicitly to an ImageSource, so a file name or URI string can
            // be bound directly.
            img_invimg.Source = (newValue is null ? "" : newValue.ToString());
        }

        public string InvImg
        {
            // The getter returns the stored value, not what the element shows, so after a null is
            // set it reports null while the element was given an empty string.
            get { return (string)GetValue(InvImgProperty); }
            set { SetValue(InvImgProperty, value); }
        }
        public static readonly BindableProperty IsShowPicProperty = BindableProperty.Create(propertyName: "IsShowPic", returnType: typeof(string), declaringType: typeof(InvRowStyle), defaultValue: default(string), propertyChanged: IsShowPic_Changed);

        private static void IsShowPic_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (InvRowStyle)bindable;

            // Convert.ToBoolean accepts "True" or "false" in any letter case and returns false for
            // null, so an unset or cleared value hides the grid. Other text, such as "1" or "yes",
            // throws FormatException.
            var val = Convert.ToBoolean(newValue?.ToString());
            var col_1 = (ColumnDefinition)control.FindByName("coldef1");
            var img_invimg = (Image)control.FindByName("invimg");
            var g_img = (Grid)control.FindByName("grid_img");

            // For example, "true" makes grid_img visible and "False" hides it.
            if (val)
            {
                g_img.IsVisible = true;
            }
            else
            {
                g_img.IsVisible = false;
            }
        }

        public string IsShowPic
        {
            get { return (string)GetValue(IsShowPicProperty); }
            set { SetValue(IsShowPicProperty, value); }
        }
        /// <summary>
        /// InvName, InvCode and Std follow the same pattern as InvImg, writing into the labels
        /// invname, invcode and std.
        /// </summary>
        public static readonly BindableProperty InvNameProperty = BindableProperty.Create(propertyName: "InvName", returnType: typeof(string), declaringType: typeof(InvRowStyle), defaultValue: default(string), propertyChanged: InvName_Changed);

        private static void InvName_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (InvRowStyle)bindable;
            var label_invname = (Label)control.FindByName("invname");
            label_invname.Text = newValue is null ? "" : newValue.ToString();
        }

        public string InvName
        {
            get { return (string)GetValue(InvNameProperty); }
            set { SetValue(InvNameProperty, value); }
        }
        public static readonly BindableProperty InvCodeProperty = BindableProperty.Create(propertyName: "InvCode", returnType: typeof(string), declaringType: typeof(InvRowStyle), defaultValue: default(string), propertyChanged: InvCode_Changed);

        private static void InvCode_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (InvRowStyle)bindable;
            var label_invcode = (Label)control.FindByName("invcode");
            label_invcode.Text = newValue is null ? "" : newValue.ToString();
        }

        public string InvCode
        {
            get { return (string)GetValue(InvCodeProperty); }
            set { SetValue(InvCodeProperty, value); }
        }
        public static readonly BindableProperty StdProperty = BindableProperty.Create(propertyName: "Std", returnType: typeof(string), declaringType: typeof(InvRowStyle), defaultValue: default(string), propertyChanged: Std_Changed);

        private static void Std_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (InvRowStyle)bindable;
            var label_std = (Label)control.FindByName("std");
            label_std.Text = newValue is null ? "" : newValue.ToString();
        }

        public string Std
        {
            get { return (string)GetValue(StdProperty); }
            set { SetValue(StdProperty, value); }
        }
        public static readonly BindableProperty PosPriceProperty = BindableProperty.Create(propertyName: "PosPrice", returnType: typeof(string), declaringType: typeof(InvRowStyle), defaultValue: default(string), propertyChanged: PosPrice_Changed);

        private static void PosPrice_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (InvRowStyle)bindable;
            // PosPrice, XCL and KYNum target Span elements rather than Labels, so each value fills
            // one segment of a formatted text instead of a whole label.
            var label_posprice = (Span)control.FindByName("posprice");
            label_posprice.Text = newValue is null ? "" : newValue.ToString();
        }

        public string PosPrice
        {
            get { return (string)GetValue(PosPriceProperty); }
            set { SetValue(PosPriceProperty, value); }
        }
        public static readonly BindableProperty XCLProperty = BindableProperty.Create(propertyName: "XCL", returnType: typeof(string), declaringType: typeof(InvRowStyle), defaultValue: default(string), propertyChanged: XCL_Changed);

        private static void XCL_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (InvRowStyle)bindable;
            var label_xcl = (Span)control.FindByName("xcl");
            label_xcl.Text = newValue is null ? "" : newValue.ToString();
        }

        public string XCL
        {
            get { return (string)GetValue(XCLProperty); }
            set { SetValue(XCLProperty, value); }
        }
        public static readonly BindableProperty KYNumProperty = BindableProperty.Create(propertyName: "KYNum", returnType: typeof(string), declaringType: typeof(InvRowStyle), defaultValue: default(string), propertyChanged: KYNum_Changed);

        private static void KYNum_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (InvRowStyle)bindable;
            var label_kynum = (Span)control.FindByName("kynum");
            // Null becomes an empty string, so clearing KYNum blanks the span instead of leaving
            // the previous value.
            label_kynum.Text = newValue is null ? "" : newValue.ToString();
        }

        public string KYNum
        {
            get { return (string)GetValue(KYNumProperty); }
            set { SetValue(KYNumProperty, value); }
        }
    }
}

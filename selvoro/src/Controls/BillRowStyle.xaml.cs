/*
 * Displays one bill row as a reusable view. Every public property is a bindable property. Its
 * static change callback casts the bindable back to the view, finds a named XAML element with
 * FindByName and copies the new value into it. RowNum reshapes the row grid, IsShowPic shows or
 * hides the image panel, InvImg sets the picture, and the remaining string properties fill a label
 * or span each. No field holds state: values sit in the bindable property store, and what is shown
 * sits in the named elements.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BillRowStyle : ContentView
    {
        /// <summary>
        /// Loads the XAML layout first so the named rows, image, labels and spans exist before any
        /// setter or binding triggers the change callbacks below.
        /// </summary>
        public BillRowStyle()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Number of text rows to lay out; only 3 and 4 change the grid, and any other value leaves
        /// the row heights as the XAML defines them.
        /// </summary>
        public int RowNum
        {
            // The value lives in the bindable property store rather than in a field, so bindings,
            // styles and this getter all see the same value.
            get { return (int)GetValue(RowNumProperty); }
            set { SetValue(RowNumProperty, value); }
        }
        /// <summary>
        /// The registered name must match the property name for XAML bindings to resolve it; the
        /// callback fires when a new value differs from the old one, so the XAML heights stay until
        /// RowNum is first set.
        /// </summary>
        public static readonly BindableProperty RowNumProperty =
            BindableProperty.Create("RowNum", typeof(int), typeof(BillRowStyle), null, propertyChanged: RowNum_Changed);
        /// <summary>
        /// Static because the callback is registered once for the type; the instance being changed
        /// arrives as bindable.
        /// </summary>
        private static void RowNum_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            // The value is converted through its text form; an int arrives here, so the result is
            // the same number.
            int num = Convert.ToInt32(newValue.ToString());
           
            // Each name must exist as an x:Name in the XAML; FindByName returns null for a missing
            // name, and setting a height on it would then throw.
            RowDefinition rowdef1 = (RowDefinition)page.FindByName("rowdef1");
            RowDefinition rowdef2 = (RowDefinition)page.FindByName("rowdef2");
            RowDefinition rowdef3 = (RowDefinition)page.FindByName("rowdef3");
            RowDefinition rowdef4 = (RowDefinition)page.FindByName("rowdef4");
            RowDefinition rowdef5 = (RowDefinition)page.FindByName("rowdef5");
            Grid grid_p = (Grid)page.FindByName("Grid_P");
            // Each case returns, so only one layout is applied; values other than 3 or 4 match no
            // case and change nothing.
            switch (num) {
                // Three rows: the last two collapse, and the weights .4/.3/.3 sum to 1, so row one
                // gets 40% of the available height and rows two and three get 30% each.
                case 3:
                    // The number converts implicitly to an absolute GridLength of 0, which hides
                    // the row without removing it from the grid.
                    rowdef4.Height = 0;
                    rowdef5.Height = 0;

                    rowdef1.Height = new GridLength(.4, GridUnitType.Star);
                    rowdef2.Height = new GridLength(.3, GridUnitType.Star);
                    rowdef3.Height = new GridLength(.3, GridUnitType.Star);

                    return;
                // Four rows: only the fifth collapses; .31 + 3 × .23 = 1.0, so row one gets 31%
                // and each of the other three gets 23%.
                case 4:
                    rowdef5.Height = 0;
                    rowdef1.Height = new GridLength(.31, GridUnitType.Star);
                    rowdef2.Height = new GridLength(.23, GridUnitType.Star);
                    rowdef3.Height = new GridLength(.23, GridUnitType.Star);
                    rowdef4.Height = new GridLength(.23, GridUnitType.Star);
                    return;

            }
        }
        /// <summary>
        /// Image source given as text and passed to the invimg element.
        /// </summary>
        public string InvImg
        {
            get { return (string)GetValue(InvImgProperty); }
            set { SetValue(InvImgProperty, value); }
        }
        /// <summary>
        /// Registered under the same name as the property, so a binding on InvImg reaches this
        /// callback each time the value changes.
        /// </summary>
        public static readonly BindableProperty InvImgProperty =
            BindableProperty.Create("InvImg", typeof(string), typeof(BillRowStyle), null, propertyChanged: InvImg_Changed);
        private static void InvImg_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Image rowdef0 = (Image)page.FindByName("invimg");
            // The string converts implicitly to an ImageSource, read as a file or as an absolute
            // URI; null is replaced with an empty string rather than passed on.
            rowdef0.Source = newValue == null ? "" : newValue.ToString();
        }
        /// <summary>
        /// Flag held as text rather than bool, so bound values are parsed when they change.
        /// </summary>
        public string IsShowPic
        {
            get { return (string)GetValue(IsShowPicProperty); }
            set { SetValue(IsShowPicProperty, value); }
        }
        public static readonly BindableProperty IsShowPicProperty =
            BindableProperty.Create("IsShowPic", typeof(string), typeof(BillRowStyle), null, propertyChanged: IsShowPic_Changed);
        private static void IsShowPic_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            // Convert.ToBoolean accepts only "true" or "false" in any letter case, surrounding
            // white space allowed; any other text throws FormatException, so bound values must be
            // one of these.
            bool num = Convert.ToBoolean(newValue.ToString());
            ColumnDefinition rowdef0 = (ColumnDefinition)page.FindByName("coldef1");

            Image rowdef1 = (Image)page.FindByName("invimg");
            Grid rowdef3 = (Grid)page.FindByName("grid_img");

            // Only the grid_img container is shown or hidden; the image source is left as it is,
            // so showing the panel again displays the same picture.
            if (num)
                rowdef3.IsVisible = true;
            else
                rowdef3.IsVisible = false;
        }
        /// <summary>
        /// Heading text for the row, copied into the title label.
        /// </summary>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create("Title", typeof(string), typeof(BillRowStyle), null, propertyChanged: Title_Changed);
        private static void Title_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Label rowdef0 = (Label)page.FindByName("title");
            // A null value clears the label with an empty string, the same rule every plain text
            // property here follows.
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        /// <summary>
        /// Text for the separate title_append label, with the same null handling as Title.
        /// </summary>
        public string Title_append
        {
            get { return (string)GetValue(Title_appendProperty); }
            set { SetValue(Title_appendProperty, value); }
        }
        public static readonly BindableProperty Title_appendProperty =
            BindableProperty.Create("Title_append", typeof(string), typeof(BillRowStyle), null, propertyChanged: Title_append_Changed);
        private static void Title_append_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Label rowdef0 = (Label)page.FindByName("title_append");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        /// <summary>
        /// Each of Txt1 to Txt4 comes with _append, _right and _right_append variants; each
        /// property writes to the span whose x:Name is its own name in lowercase.
        /// </summary>
        public string Txt1
        {
            get { return (string)GetValue(Txt1Property); }
            set { SetValue(Txt1Property, value); }
        }
        public static readonly BindableProperty Txt1Property =
            BindableProperty.Create("Txt1", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt1_Changed);
        private static void Txt1_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            // The target is a Span, one part of a formatted string, so changing it leaves the
            // other spans of that text untouched.
            Span rowdef0 = (Span)page.FindByName("txt1");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt1_append
        {
            get { return (string)GetValue(Txt1_appendProperty); }
            set { SetValue(Txt1_appendProperty, value); }
        }
        public static readonly BindableProperty Txt1_appendProperty =
            BindableProperty.Create("Txt1_append", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt1_append_Changed);
        private static void Txt1_append_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt1_append");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        /// <summary>
        /// Right-hand text of the first group, written to the txt1_right span.
        /// </summary>
        public string Txt1_right
        {
            get { return (string)GetValue(Txt1_rightProperty); }
            set { SetValue(Txt1_rightProperty, value); }
        }
        public static readonly BindableProperty Txt1_rightProperty =
            BindableProperty.Create("Txt1_right", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt1_right_Changed);
        private static void Txt1_right_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt1_right");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt1_right_append
        {
            get { return (string)GetValue(Txt1_right_appendProperty); }
            set { SetValue(Txt1_right_appendProperty, value); }
        }
        public static readonly BindableProperty Txt1_right_appendProperty =
            BindableProperty.Create("Txt1_right_append", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt1_right_append_Changed);
        private static void Txt1_right_append_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt1_right_append");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        /// <summary>
        /// Second group; it behaves exactly like the Txt1 group but targets the txt2 spans.
        /// </summary>
        public string Txt2
        {
            get { return (string)GetValue(Txt2Property); }
            set { SetValue(Txt2Property, value); }
        }
        public static readonly BindableProperty Txt2Property =
            BindableProperty.Create("Txt2", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt2_Changed);
        private static void Txt2_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt2");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt2_append
        {
            get { return (string)GetValue(Txt2_appendProperty); }
            set { SetValue(Txt2_appendProperty, value); }
        }
        public static readonly BindableProperty Txt2_appendProperty =
            BindableProperty.Create("Txt2_append", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt2_append_Changed);
        private static void Txt2_append_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt2_append");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt2_right
        {
            get { return (string)GetValue(Txt2_rightProperty); }
            set { SetValue(Txt2_rightProperty, value); }
        }
        public static readonly BindableProperty Txt2_rightProperty =
            BindableProperty.Create("Txt2_right", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt2_right_Changed);
        private static void Txt2_right_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt2_right");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt2_right_append
        {
            get { return (string)GetValue(Txt2_right_appendProperty); }
            set { SetValue(Txt2_right_appendProperty, value); }
        }
        public static readonly BindableProperty Txt2_right_appendProperty =
            BindableProperty.Create("Txt2_right_append", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt2_right_append_Changed);
        private static void Txt2_right_append_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt2_right_append");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        /// <summary>
        /// Third group, same pattern, targeting the txt3 spans.
        /// </summary>
        public string Txt3
        {
            get { return (string)GetValue(Txt3Property); }
            set { SetValue(Txt3Property, value); }
        }
        public static readonly BindableProperty Txt3Property =
            BindableProperty.Create("Txt3", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt3_Changed);
        private static void Txt3_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt3");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt3_append
        {
            get { return (string)GetValue(Txt3_appendProperty); }
            set { SetValue(Txt3_appendProperty, value); }
        }
        public static readonly BindableProperty Txt3_appendProperty =
            BindableProperty.Create("Txt3_append", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt3_append_Changed);
        private static void Txt3_append_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt3_append");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt3_right
        {
            get { return (string)GetValue(Txt3_rightProperty); }
            set { SetValue(Txt3_rightProperty, value); }
        }
        public static readonly BindableProperty Txt3_rightProperty =
            BindableProperty.Create("Txt3_right", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt3_right_Changed);
        private static void Txt3_right_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt3_right");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt3_right_append
        {
            get { return (string)GetValue(Txt3_right_appendProperty); }
            set { SetValue(Txt3_right_appendProperty, value); }
        }
        public static readonly BindableProperty Txt3_right_appendProperty =
            BindableProperty.Create("Txt3_right_append", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt3_right_append_Changed);
        private static void Txt3_right_append_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt3_right_append");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        /// <summary>
        /// Fourth group, same pattern, targeting the txt4 spans.
        /// </summary>
        public string Txt4
        {
            get { return (string)GetValue(Txt4Property); }
            set { SetValue(Txt4Property, value); }
        }
        public static readonly BindableProperty Txt4Property =
            BindableProperty.Create("Txt4", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt4_Changed);
        private static void Txt4_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt4");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt4_append
        {
            get { return (string)GetValue(Txt4_appendProperty); }
            set { SetValue(Txt4_appendProperty, value); }
        }
        public static readonly BindableProperty Txt4_appendProperty =
            BindableProperty.Create("Txt4_append", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt4_append_Changed);
        private static void Txt4_append_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt4_append");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt4_right
        {
            get { return (string)GetValue(Txt4_rightProperty); }
            set { SetValue(Txt4_rightProperty, value); }
        }
        public static readonly BindableProperty Txt4_rightProperty =
            BindableProperty.Create("Txt4_right", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt4_right_Changed);
        private static void Txt4_right_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt4_right");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        public string Txt4_right_append
        {
            get { return (string)GetValue(Txt4_right_appendProperty); }
            set { SetValue(Txt4_right_appendProperty, value); }
        }
        public static readonly BindableProperty Txt4_right_appendProperty =
            BindableProperty.Create("Txt4_right_append", typeof(string), typeof(BillRowStyle), null, propertyChanged: Txt4_right_append_Changed);
        private static void Txt4_right_append_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("txt4_right_append");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        /// <summary>
        /// Total written to the total_num span, with extra handling for null markers.
        /// </summary>
        public string Total_Num
        {
            get { return (string)GetValue(Total_NumProperty); }
            set { SetValue(Total_NumProperty, value); }
        }
        public static readonly BindableProperty Total_NumProperty =
            BindableProperty.Create("Total_Num", typeof(string), typeof(BillRowStyle), null, propertyChanged: Total_Num_Changed);
        private static void Total_Num_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("total_num");
            // Null and the exact strings "null" or "NULL" show a single space; other casings such
            // as "Null" are shown as they are.
            if(newValue == null || newValue.ToString() == "null" || newValue.ToString() == "NULL")
            {
                rowdef0.Text = " ";
            }
            else
            {
                // Reached only with a non-null value that is not a null marker, so the text is
                // shown unchanged; an empty string stays empty rather than becoming a space.
                rowdef0.Text = newValue == null ? " " : newValue.ToString();
            }
        }
        /// <summary>
        /// Text copied into the xcl span; null clears it to an empty string.
        /// </summary>
        public string XCL
        {
            get { return (string)GetValue(XCLProperty); }
            set { SetValue(XCLProperty, value); }
        }
        public static readonly BindableProperty XCLProperty =
            BindableProperty.Create("XCL", typeof(string), typeof(BillRowStyle), null, propertyChanged: XCL_Changed);
        private static void XCL_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("xcl");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
        /// <summary>
        /// Text copied into the kynum span; as with the other spans, null becomes an empty string.
        /// </summary>
        public string KYNum
        {
            get { return (string)GetValue(KYNumProperty); }
            set { SetValue(KYNumProperty, value); }
        }
        public static readonly BindableProperty KYNumProperty =
            BindableProperty.Create("KYNum", typeof(string), typeof(BillRowStyle), null, propertyChanged: KYNum_Changed);
        private static void KYNum_Changed(BindableObject bindable, object oldValue, object newValue)
        {
            BillRowStyle page = (BillRowStyle)bindable;
            Span rowdef0 = (Span)page.FindByName("kynum");
            rowdef0.Text = newValue == null ? "" : newValue.ToString();
        }
    }
}

/*
 * A collapsible panel. It has a title label, a body area whose content comes from the bindable
 * BodyContent property, and a toggle button that shows or hides the body. The shown state lives in
 * two places, the body's IsVisible and the isBodyShow field. The button glyph is the remove icon
 * while the body is open and the add icon while it is collapsed. The IsDefShowBody setter and the
 * click handler each update all three together.
 */
using selvoro.fonts;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class mx_Widgets : ContentView
    {
        public string Title
        {
            get
            {
                return mx_Title.Text;
            }
            set
            {
                mx_Title.Text = value;
            }
        }

        public bool IsDefShowBody
        {
            get
            {
                return mx_Widgets_body.IsVisible;
            }
            set
            {
                mx_Widgets_body.IsVisible = value;
                // Keeps the field in step, so the next click toggles from this state rather than
                // from the initial true.
                isBodyShow = value;  
                mx_Widgets_btnHide.Text = value ? IconFonts.remove : IconFonts.add;
            }
        }


        public static readonly BindableProperty BodyContentProperty =
            BindableProperty.Create("BodyContentProperty",
               typeof(View),
               typeof(mx_Widgets),
               defaultBindingMode: BindingMode.TwoWay,
               propertyChanged: BodyContntChanged);

        public View BodyContent
        {
            get
            {
                return (View)GetValue(mx_Widgets.BodyContentProperty);
            }
            set
            {
                SetValue(mx_Widgets.BodyContentProperty, value);
            }
        }
        
        private static void BodyContntChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var mx_Widget = bindable as mx_Widgets;
            // A null or non-View value clears the host, because the as-cast yields null.
            mx_Widget.mx_Widgets_Content.Content = newValue as View;
            
        }
        /// <summary>
        /// Starts true to match a body shown by default. Hide_Clicked branches on this field, not
        /// on the body's IsVisible, so any code that changes visibility must update it too.
        /// </summary>
        public bool isBodyShow = true;

        public mx_Widgets()
        {
            InitializeComponent();
        }
        private void Hide_Clicked(object sender, EventArgs e)
        {
            if (isBodyShow)
            {
                mx_Widgets_body.IsVisible = false;
                isBodyShow = false;
                mx_Widgets_btnHide.Text = IconFonts.add;
            }
            else
            {
                mx_Widgets_body.IsVisible = true; 
                isBodyShow = true;
                mx_Widgets_btnHide.Text = IconFonts.remove;
            }
        }


        public static readonly BindableProperty ShowBodyCommandProperty = BindableProperty.Create(nameof(ShowBodyCommand),
           typeof(Command), typeof(mx_Widgets), default(Command), BindingMode.TwoWay);

        public Command ShowBodyCommand
        {
            get { return (Command)GetValue(ShowBodyCommandProperty); }
            set { SetValue(ShowBodyCommandProperty, value); }
        }
    }
}

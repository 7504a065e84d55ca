/*
 * A XAML-compiled page that loads its markup on construction and exposes a close event with a
 * boolean argument.
 */
using quadatia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using jalravel;
using selvoro;
using Xamarin.Essentials;
using Plugin.Media;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GD_Bills_page : mx_ContentPage
    {
        public event onCloseEventHandler onClose;
        public GD_Bills_page() 
        {
            // Builds the controls declared in the page's XAML, so they exist before anything uses
            // them.
            InitializeComponent();
        }
        public delegate void onCloseEventHandler(object sender, bool issuc);
    }
}

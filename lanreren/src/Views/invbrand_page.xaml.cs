/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class invbrand_page : selvoro.mx_ContentPage {
        public invbrand_page() {
            // Builds the controls declared in the page's XAML; without it the page stays empty.
            InitializeComponent();
        }
    }
}

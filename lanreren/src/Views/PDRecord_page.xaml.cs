/*
 * Code-behind for a compiled-XAML page deriving from selvoro.mx_ContentPage; it only loads its
 * markup.
 */
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace lanreren.Views
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class PDRecord_page : selvoro.mx_ContentPage
    {
        public PDRecord_page()
        {
            // Builds the XAML-declared controls, so named elements stay null until this call.
            InitializeComponent();
        }
    }
}

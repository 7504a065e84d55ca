/*
 * Code-behind for a XAML page whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvPiCi_page : selvoro.mx_ContentPage
    {
        public InvPiCi_page()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

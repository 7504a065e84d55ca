/*
 * Code-behind for a XAML page compiled at build time, built on mx_ContentPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using selvoro;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WJMM_page : mx_ContentPage
    {
        public WJMM_page()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

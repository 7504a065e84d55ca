/*
 * XAML-compiled page built on mx_ContentPage; its constructor loads the declared markup.
 */
using selvoro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvSNRef_page : mx_ContentPage
    {
        public InvSNRef_page()
        {
            // Creates the XAML-declared controls, so named elements stay null until this call.
            InitializeComponent ();
        }
    }
}

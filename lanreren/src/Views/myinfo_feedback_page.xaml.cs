/*
 * Code-behind for a compiled XAML page that adds no behaviour beyond building its markup at
 * construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using welmerio;
using selvoro;
using renvilix;
using jalravel;
using norsatro;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class myinfo_feedback_page : mx_ContentPage
    {
        public myinfo_feedback_page()
        {
            // Fields named in the XAML stay null until this call creates the controls.
            InitializeComponent();
        }
    }
}

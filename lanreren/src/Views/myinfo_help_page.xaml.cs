/*
 * Declares a page compiled from its XAML markup, with no behavior of its own beyond building that
 * layout.
 */
using System.Reactive.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class myinfo_help_page : selvoro.mx_ContentPage
    {
        public myinfo_help_page()
        {
            // Builds the controls declared in the paired XAML; named elements are null until this
            // runs.
            InitializeComponent();
        }
    }
}

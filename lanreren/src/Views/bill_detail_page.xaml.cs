/*
 * Xamarin.Forms page code-behind whose constructor loads its compiled XAML layout.
 */
using selvoro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class bill_detail_page : mx_ContentPage
    {
        public bill_detail_page()
        {
            // Creates the controls declared in the paired XAML; without it the page shows nothing.
            InitializeComponent();
        }
    }

}

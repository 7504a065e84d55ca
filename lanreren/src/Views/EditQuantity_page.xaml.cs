/*
 * Code-behind for a page whose layout is compiled from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditQuantity_page : selvoro.mx_ContentPage
    {
        public EditQuantity_page()
        {
            // Must run first, since it creates the XAML-declared controls.
            InitializeComponent();
        }
    }
}

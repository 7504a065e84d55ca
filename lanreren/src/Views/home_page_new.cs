/*
 * Defines a page whose constructor loads its compiled XAML layout, then hides the navigation bar.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using lanreren.fonts;
using Xamarin.Essentials;
using welmerio;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class home_page_new : selvoro.mx_ContentPage
    {
        public home_page_new()
        {
            InitializeComponent();
            // This only has an effect when the page is hosted inside a NavigationPage.
            NavigationPage.SetHasNavigationBar(this, false);
        }//end main
    }//end class
}//end namespace

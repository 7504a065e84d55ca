/*
 * Builds a XAML-compiled page based on mx_ContentPage, with its navigation bar hidden.
 */
using selvoro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    //$库存自控
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class stockControl_page : mx_ContentPage
    {
		public stockControl_page ()
		{
			InitializeComponent ();

            // Takes effect only when this page is shown inside a NavigationPage.
            NavigationPage.SetHasNavigationBar(this, false);
        }
	}
}

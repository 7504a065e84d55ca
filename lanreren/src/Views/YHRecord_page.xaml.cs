/*
 * Code-behind for a page whose constructor only loads its compiled XAML layout.
 */
using selvoro;
using selvoro.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class YHRecord_page : mx_ContentPage
	{
        public YHRecord_page ()
		{
			// Without this call, the XAML-declared controls are never created.
			InitializeComponent ();
		}
	}
}

/*
 * Code-behind for a page whose XAML is compiled at build time.
 */
using selvoro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class xsbill_char_page : mx_ContentPage
	{
		public xsbill_char_page()
		{
			// Builds the controls declared in the page's XAML.
			InitializeComponent();
		}
	}
}

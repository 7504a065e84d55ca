/*
 * Builds the about page and shows the app version, with a V prefix, in a label.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class myinfo_about_page 
    {
		public myinfo_about_page ()
		{
			// Must run first, since it creates the VERSION label that is set below.
			InitializeComponent();

            var verManager = DependencyService.Get<VersionUpdate.IVersionManager>();
            VERSION.Text = "V" + verManager.VersionName;
        }

    } 
}

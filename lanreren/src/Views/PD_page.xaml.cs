/*
 * Makes the back button close any open popups first, and leave the page only when none are
 * showing.
 */
using Rg.Plugins.Popup.Services;
using selvoro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using lanreren.fonts;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PD_page : mx_ContentPage
    {
        public PD_page() 
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            
            // With a popup open, all popups are dismissed with animation, and returning true marks
            // the press as handled, so the page stays.
            if (PopupNavigation.Instance.PopupStack.Count >= 1)
            {
                PopupNavigation.Instance.PopAllAsync(true);
                return true;
            }

            // With no popup open, the default back behaviour applies.
            return base.OnBackButtonPressed();
        }
        
    }
}

/*
 * Page built from compiled XAML whose back button closes any open popups first, and navigates back
 * only when none are open.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using selvoro;
using Rg.Plugins.Popup.Services;
using lanreren.fonts;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class stock_page : mx_ContentPage
    {
        public stock_page()
        {
            InitializeComponent ();
        }

        protected override bool OnBackButtonPressed()
        {
            if (PopupNavigation.Instance.PopupStack.Count >= 1)
            {
                PopupNavigation.Instance.PopAllAsync();
                // Returning true consumes the press, so the page stays while the popups close.
                return true;
            }
            return base.OnBackButtonPressed();
        }
    }
}

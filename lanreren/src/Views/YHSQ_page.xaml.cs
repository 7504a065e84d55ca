/*
 * A page where the back button first closes every open popup and only does normal back navigation
 * when no popup is showing.
 */
using norsatro;
using Xamarin.Forms;

namespace lanreren.Views
{
    public partial class YHSQ_page : selvoro.mx_ContentPage
    {
        public YHSQ_page()
        {
            InitializeComponent();
        }
        protected override bool OnBackButtonPressed()
        {
            //如果有弹出页面
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count >= 1)
            {
                Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(true);
                // Returning true marks the press as handled, so this page stays open while the
                // popups close.
                return true;
            }
            else
            {
                return base.OnBackButtonPressed();
            }
        }
    }
}

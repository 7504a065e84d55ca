/*
 * Code-behind for a page that highlights the chosen list entry and lets the back button close
 * popups before leaving the page. The previously chosen item is held in a static field, so
 * highlight state is shared across page instances. The back handler reads the static isPop flag
 * together with the popup stack count to choose between closing popups and normal navigation.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvRef_page:selvoro.mx_ContentPage
    {

        private static norsatro.Models.KC_InvClass selected;
        public static bool isPop = false;

        public InvRef_page()
        {
            InitializeComponent();

        }

        private void en_Num_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void lv_l_invcls_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            //当前选择的
            try
            {
                // Clear the old highlight first so only one item stays coloured.
                if (selected != null)
                {
                    selected.SetColors(false);
                }

                selected = this.lv_l_invcls.SelectedItem as norsatro.Models.KC_InvClass;
                selected.SetColors(true);

            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }

        }

        private void mx_Button_addcmd_Pressed(object sender, EventArgs e)
        {

        }

        protected override bool OnBackButtonPressed()
        {
            int popcount = Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count;
            if (isPop && popcount >= 1)
            {
                // With exactly two popups, both close at once and the flag resets; with one or
                // three, only the top one closes.
                if (popcount == 2)
                {
                    isPop = false;
                    Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(true);
                    // Returning true marks the back press as handled, so the page stays.
                    return true;
                }
                else
                {
                    Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
                    return true;
                }
            }
            else
            {
                // No popup applies, so the flag resets and default back navigation proceeds.
                isPop = false;
                return base.OnBackButtonPressed();
            }

        }
    }
}

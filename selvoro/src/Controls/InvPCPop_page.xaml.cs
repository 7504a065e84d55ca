/*
 * A popup page, built from compiled XAML, whose button dismisses it.
 */
using norsatro;
using welmerio;
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvPCPop_page : PopupPage
    {
        public InvPCPop_page()
        {
            InitializeComponent();
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            // Pops the topmost popup from the popup stack, which is this page only if no other
            // popup was pushed above it.
            Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
        }
    }
}

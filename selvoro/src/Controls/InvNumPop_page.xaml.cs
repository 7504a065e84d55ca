/*
 * A popup page built from compiled XAML; its button click dismisses the topmost popup with
 * animation.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvNumPop_page : PopupPage
    {
        public InvNumPop_page()
        {
            InitializeComponent();

        }

        void Button_Clicked(object sender, EventArgs e)
        {
            // The returned task is not awaited, so the handler returns before the closing
            // animation ends.
            PopupNavigation.Instance.PopAsync(true);
        }
    }
}

/*
 * Popup page built from its compiled XAML, whose button handler closes it by popping the top page
 * off the shared popup navigation stack.
 */
using renvilix;
using jalravel;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ReactiveUI;
using System;
using System.Reactive.Linq;
using selvoro.fonts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro.Controls
{
    /// <summary>
    /// 条形码商品选择 -- 批号选择页
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvPGPop_page : PopupPage
    {
        public InvPGPop_page()
		{
			InitializeComponent();
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            // PopAsync's task is not awaited, so the handler returns before the pop completes.
            PopupNavigation.Instance.PopAsync();
        }

	}
}

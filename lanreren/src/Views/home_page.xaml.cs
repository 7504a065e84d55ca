/*
 * Handles the home screen's buttons. Three of them take the view model bound to the stock tab's
 * root page and call InitForm with exactly one of its three flags set, a different flag for each
 * button. The sales button only changes My_MPage's current tab.
 */
using System;
using Xamarin.Forms;
using lanreren;
using static lanreren.modstd;
using selvoro;
using Xamarin.Forms.Xaml;
namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class home_page : mx_ContentPage
    {
        public home_page()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private void kucun_Clicked(object sender, EventArgs e)
        {
            // The view model is read through My_MPage on every click rather than stored, so the
            // call uses whatever context the stock root page holds at that moment.
            var vm = My_MPage.np_stock_page.RootPage.BindingContext as stockControl_vm;
            vm.InitForm(true, false, false);
        }

        private void kaidan_Clicked(object sender, EventArgs e)
        {
            // Only switches tabs; MainPage sets the sales page going when it appears.
            My_MPage.CurrentPage = My_MPage.np_pos_page;
        }

        private void yaohuo_Clicked(object sender, EventArgs e)
        {
            var vm = My_MPage.np_stock_page.RootPage.BindingContext as stockControl_vm;
            // Only the second flag is set here, where kucun sets the first and pandian the third.
            vm.InitForm(false, true, false);
        }

        private void pandian_Clicked(object sender, EventArgs e)
        {
            var vm = My_MPage.np_stock_page.RootPage.BindingContext as stockControl_vm;
            vm.InitForm(false, false, true);
        }
    }
}

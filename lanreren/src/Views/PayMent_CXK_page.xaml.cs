/*
 * Wraps a card-payment view model, built from the cashier's view model, in this page and relays
 * the view model's close event, with its success flag and pay row, to the page's own onClose
 * subscribers; errors raised while relaying appear as an alert instead of propagating.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Acr.UserDialogs;
using Xamarin.Essentials;

using selvoro;
using selvelin;

using norsatro.Models;

namespace lanreren.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayMent_CXK_page : mx_ContentPage
    {
        public delegate void onCloseEventHandler(Object sender, Boolean issuc, JX_POSBill_Pay payRow);
        public event onCloseEventHandler onClose;

        public PayMent_CXK_page (Cashier_vm ViewModel)
		{
			InitializeComponent ();
			PayMent_CXK_vm viewModel = new PayMent_CXK_vm(ViewModel, "储值卡付款");
            // Gives the view model a reference back to this page.
            viewModel.viewPage = (mx_ContentPage)this;
            viewModel.onClose += new PayMent_CXK_vm.onCloseEventHandler(PayMent_onClose);
            this.BindingContext = viewModel;
        }
        private async void PayMent_onClose(Object sender, Boolean issuc, JX_POSBill_Pay payRow)
        {
            try
            {
                // If no handler is attached, or a handler throws, the exception is caught below
                // and its message is shown.
                this.onClose(sender, issuc, payRow);
            }
            catch (Exception x)
            {
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(x.Message, "储值卡付款", "确定");
            }
        }
  
    }
}

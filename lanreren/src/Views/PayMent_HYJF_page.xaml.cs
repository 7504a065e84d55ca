/*
 * Shows a member-points payment page: builds its view model from the cashier view model and passes
 * the model's close event, with its success flag and payment row, on to this page's own onClose
 * subscribers.
 */
using Acr.UserDialogs;
using welmerio;
using norsatro.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using selvoro;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayMent_HYJF_page : mx_ContentPage
    {
        public delegate void onCloseEventHandler(object sender, bool issuc, JX_POSBill_Pay payRow);
        public event onCloseEventHandler onClose;

        public PayMent_HYJF_page(Cashier_vm ViewModel)
        {
            InitializeComponent();
            PayMent_HYJF_vm _ViewModel = new PayMent_HYJF_vm(ViewModel, "会员积分付款");
            // The view model gets a reference back to this page before the page binds to it.
            _ViewModel.viewPage = this;
            _ViewModel.onClose += PayMent_onClose;
            this.BindingContext = _ViewModel;
        }

        private async void PayMent_onClose(object sender, bool issuc, JX_POSBill_Pay payRow)
        {
            try
            {
                onClose(sender, issuc, payRow);
            }
            catch (Exception ex)
            {
                // Exceptions from subscribers end here as an alert because an async void handler
                // gives its caller nothing to catch.
                await UserDialogs.Instance.AlertAsync(ex.Message, "会员积分付款", "确定");
            }
        }
    }
}

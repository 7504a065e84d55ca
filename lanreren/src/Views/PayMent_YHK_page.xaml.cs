/*
 * Builds a payment view model from the cashier view model, binds it to this page, and relays its
 * close notification, with the success flag and payment row, through this page's onClose event.
 */
using System;
using selvelin;
using renvilix;
using selvoro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayMent_YHK_page : mx_ContentPage
    {
        public PayMent_YHK_page(Cashier_vm ViewModel)
        {
            InitializeComponent();
            var VM = new PayMent_YHK_vm(ViewModel,"银行卡");
            VM.viewPage = this;
            VM.onClose += PayMent_onClose;
            BindingContext = VM;
        }

        private async void PayMent_onClose(object sender, bool issuc, JX_POSBill_Pay payRow)
        {
            try
            {
                // With no subscriber, onClose is null and Invoke throws; that exception, like any
                // a subscriber throws, ends in the alert below.
                onClose.Invoke(sender, issuc, payRow);
            }
            catch (Exception ex)
            {
                // The alert shows the error to the user, because an exception escaping this async
                // void handler would not return to the view model that raised the event.
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message,"银行卡付款","确定");
                return;
            }
        }
        public delegate void onCloseEventHandler(object sender, bool issuc, JX_POSBill_Pay payRow);

        public event onCloseEventHandler onClose;
    }
}

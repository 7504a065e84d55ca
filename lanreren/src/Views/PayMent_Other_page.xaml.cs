/*
 * Payment page for another payment method: it builds its view model from the cashier view model
 * and two type strings, binds it, and forwards the view model's close notice (success flag and
 * payment row) through its own onClose event.
 */
using Acr.UserDialogs;
using norsatro.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayMent_Other_page : selvoro.mx_ContentPage
    {
        public PayMent_Other_page(
            Cashier_vm ViewModel, string type_key, string type_val)
        {
            InitializeComponent();
            PayMent_Other_vm vm = new PayMent_Other_vm(ViewModel, type_val, type_key);
            vm.viewPage = this;
            // The page learns of completion only through this subscription.
            vm.onClose += PayMent_onClose;
            this.BindingContext = vm;
        }
        async private void PayMent_onClose(object sender, bool issuc, JX_POSBill_Pay payRow)
        {
            try
            {
                this.onClose(sender, issuc, payRow);
            }
            catch (System.Exception err)
            {
                // Exceptions from onClose subscribers are caught here and shown in an alert, so
                // they don't escape this async void handler.
                await UserDialogs.Instance.AlertAsync(err.Message, "其它支付方式付款", "确定");
            }

        }
        public delegate void onCloseEventHandler(object sender, bool issuc, JX_POSBill_Pay payRow);
        public event onCloseEventHandler onClose;
    }
}

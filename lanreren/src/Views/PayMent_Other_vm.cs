/*
 * Collects one payment amount for a payment type chosen by the caller and hands it back as a new
 * pay row. The constructor derives the payable cap from the cashier view model, sets the prompt
 * labels, then rounds the amounts through InitForm. SaveMoney checks the typed text against zero
 * and that cap, pops the page and raises onClose with the row. The amount is held as text, so
 * every check parses it, and a bad entry ends in the catch block as an alert.
 */
using selvoro;
using System;
using Xamarin.Forms;
using System.Linq;
using norsatro.Models;
using Acr.UserDialogs;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.ComponentModel;
using welmerio;
using renvilix;
using Newtonsoft.Json;
using welmerio.PosService;

namespace lanreren.Views
{
    public class PayMent_Other_vm : MX_BaseViewModel
    {
        public Cashier_vm JZVM;
        private ServerOper oper = new ServerOper();

        /// <summary>
        /// Makes repeated OK taps a no-op while a save is running; every exit path of SaveMoney
        /// clears it again.
        /// </summary>
        private bool isSave = false;
        public string type_key = "";
        public string type_val = "";

        public PayMent_Other_vm(Cashier_vm ViewModel, string _Title, string typekey)
        {
            AreChangeNotificationsEnabled();
            Title = _Title;
            JZVM = ViewModel;

            // Amounts already paid under this type are added back into the cap, so 20 already paid
            // plus 30 outstanding allows up to 50. A null billPays list counts as zero.
            decimal YF = ViewModel.billPays == null ? 0 : ViewModel.billPays.Where(w => w.cType == typekey).Sum(s => s.PayMoney);
            this.PosBill = JZVM.PosBill;
            this.DSMoney =YF+ JZVM.DSMoney;
            this.FKMoney = PosBill.TotalMoney.ToString("0.##");
            DSText = "待收金额：";
            SText = "付款金额：";
            SMsg = "请录入付款金额";
            // A refund bill switches the labels to refund wording; the amounts are handled the
            // same way.
            if (ViewModel.PosBill.isTF)
            {
                DSText = "待退金额：";
                SText = "退款金额：";
                SMsg = "请录入退款金额";
            }
            // Overwrites the FKMoney set from TotalMoney just above with the rounded DSMoney.
            InitForm();
            this.type_key = typekey;
            this.type_val = _Title;
        }

        #region 参数

        public event onCloseEventHandler onClose;
        public delegate void onCloseEventHandler(object sender, bool issuc,JX_POSBill_Pay payRow);


        /// <summary>
        /// Title
        /// </summary>
        [Reactive]
        public string Title { get; set; }
        /// <summary>
        /// 待付
        /// </summary>
        [Reactive]
        public decimal DSMoney { get; set; }
        /// <summary>
        /// 小票
        /// </summary>
        public JX_XSBill_Pos PosBill { get; set; }
        /// <summary>
        /// 付款
        /// </summary>
        [Reactive]
        public string FKMoney { get; set; }
        /// <summary>
        /// 焦点默认现金
        /// </summary>
        [Reactive,DefaultValue(true)]
        public bool FKMoney_focu { get; set; }
        /// <summary>
        /// 待付文本
        /// </summary>
        [Reactive]
        public string DSText { get; set; }
        /// <summary>
        /// 付款文本
        /// </summary>
        [Reactive]
        public string SText { get; set; }
        /// <summary>
        /// 付款提示
        /// </summary>
        [Reactive]
        public string SMsg { get; set; }
        public Command btnOKCommand
        {
            get
            {
                return new Command(() =>
                {
                    SaveMoney();
                });
            }
        }


        #endregion

        public async void InitForm()
        {
            try
            {
                // Rounds to at most two decimals by formatting, e.g. 12.346 becomes "12.35", and
                // reuses that text for both the cap and the default entry so they match exactly.
                string _tf = DSMoney.ToString("0.##");
                DSMoney = decimal.Parse(_tf);
                FKMoney = _tf;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }
        public async void SaveMoney()
        {
            try
            {
                if (isSave)
                {
                    return;
                }
                isSave = true;
                
                // The parsed text is compared unrounded, so with a cap of 10 an entry of 10.004 is
                // rejected; non-numeric text throws and is reported by the catch block.
                if (decimal.Parse(FKMoney) < 0)
                {
                    await UserDialogs.Instance.AlertAsync("付款不能小于零！", "操作提示", "确定");
                    FKMoney = DSMoney.ToString("0.##");
                    FKMoney_focu = true;
                    isSave = false;
                    return;
                }
                if (decimal.Parse(FKMoney) > DSMoney)
                {
                    await UserDialogs.Instance.AlertAsync("付款不能超过待付金额！", "操作提示", "确定");
                    FKMoney = DSMoney.ToString("0.##"); 
                    FKMoney_focu = true;
                    isSave = false;
                    return;
                }
                JX_POSBill_Pay payRow = new JX_POSBill_Pay()
                {
                    BillID = Guid.NewGuid(),
                    cType = type_key,
                    cTypeName = type_val,
                    PayMoney = decimal.Parse(decimal.Parse(FKMoney).ToString("0.##"))
                };
                await Navigation_PopAsync();
                // Raised only after the page has been popped; with no subscriber this throws, and
                // the catch block shows the error after the page is gone.
                this.onClose(this, true, payRow);

                isSave = false;
                return;
            }
            catch (Exception ex)
            {
                isSave = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }
    }
}

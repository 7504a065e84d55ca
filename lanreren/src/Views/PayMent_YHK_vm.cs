/*
 * Collects a bank card payment amount and returns it as a pay row of type "03" through onClose.
 * The constructor computes the payable cap from the cashier view model, picks sale or refund
 * labels, and InitForm seeds the entry with that cap. SaveMoney checks the numeric entry against
 * zero and the cap, then pops the page and raises onClose. isSaving keeps overlapping taps out and
 * is cleared in the finally block on every path, including the validation returns.
 */
using selvoro;
using System;
using Xamarin.Forms;
using System.Linq;
using norsatro.Models;
using welmerio;
using Acr.UserDialogs;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.ComponentModel;

namespace lanreren.Views
{
    public class PayMent_YHK_vm : MX_BaseViewModel
    {
        public Cashier_vm JZVM;
        private ServerOper oper = new ServerOper();
        private bool isSaving;

        public PayMent_YHK_vm(Cashier_vm ViewModel, string _Title)
        {
            AreChangeNotificationsEnabled();
            Title = _Title;
            JZVM = ViewModel;

            // Bank card amounts already on the bill are added back into the cap, e.g. 15 already
            // paid by card plus 25 outstanding allows up to 40. A null billPays list counts as
            // zero.
            decimal YF = ViewModel.billPays == null ? 0 : ViewModel.billPays.Where(w => w.cType == "03").Sum(s => s.PayMoney);
            this.PosBill = JZVM.PosBill;
            this.DSMoney = YF + JZVM.DSMoney;
            // Replaced by DSMoney when InitForm runs below, so the entry starts at the cap rather
            // than the bill total.
            this.FKMoney = decimal.Parse(PosBill.TotalMoney.ToString("F2")) ;
            DSText = "待收金额：";
            CardText = "付款卡号：";
            CardMsg = "请录入付款卡号";
            SText = "付款金额：";
            SMsg = "请录入付款金额";
            // On a refund bill every label switches to refund wording; the amount rules stay the
            // same.
            if (ViewModel.PosBill.isTF)
            {
                DSText = "待退金额：";
                CardText = "退款卡号：";
                CardMsg = "请录入退款卡号";
                SText = "退款金额：";
                SMsg = "请录入退款金额";
            }
            InitForm();
           
        }

        #region 参数
        public event onCloseEventHandler onClose;
        public delegate void onCloseEventHandler(object sender, bool issuc, JX_POSBill_Pay payRow);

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
        /// 剩余金额
        /// </summary>
        [Reactive]
        public decimal KYMoney { get; set; }
        /// <summary>
        /// 小票
        /// </summary>
        public JX_XSBill_Pos PosBill { get; set; }
        /// <summary>
        /// 付款
        /// </summary>
        [Reactive]
        public decimal FKMoney { get; set; }
        /// <summary>
        /// 待付文本
        /// </summary>
        [Reactive]
        public string DSText { get; set; }
        /// <summary>
        /// 卡号文本
        /// </summary>
        [Reactive]
        public string CardText { get; set; }
        /// <summary>
        /// 卡号提示
        /// </summary>
        [Reactive]
        public string CardMsg { get; set; }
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
        /// <summary>
        /// 焦点默认现金
        /// </summary>
        [Reactive, DefaultValue(true)]
        public bool FKMoney_focu { get; set; }

        public Command btnOKCommand
        {
            get
            {
                return new Command(()=>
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
                FKMoney = DSMoney;

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }
        public async void SaveMoney()
        {
            if (isSaving) return;
            isSaving = true;
            try
            {
                // Restoring the cap and refocusing the amount field lets the user retry; this
                // return still clears isSaving through finally.
                if (FKMoney < 0)
                {
                    await UserDialogs.Instance.AlertAsync("银行卡付款不能小于零！", "操作提示", "确定");
                    FKMoney = DSMoney;
                    FKMoney_focu = true;
                    return;
                }
                // Rounded with Math.Round's default to-even rule before comparing, so with a cap
                // of 10 an entry of 10.004 passes as 10.00, and 10.005 also becomes 10.00.
                if (Math.Round(FKMoney, 2) > DSMoney)
                {
                    await UserDialogs.Instance.AlertAsync("银行卡付款不能超过待付金额！", "操作提示", "确定");
                    FKMoney = DSMoney;
                    FKMoney_focu = true;
                    return;
                }


                JX_POSBill_Pay payRow = new JX_POSBill_Pay()
                {
                    BillID = Guid.NewGuid(),
                    cType = "03",
                    cTypeName="银行卡",
                    PayMoney = Math.Round(FKMoney, 2)
                };
                // A second tap is ignored while this runs, until the pop completes. onClose must
                // have a subscriber, or an exception is raised once the page has already closed.
                await Navigation_PopAsync();
                this.onClose(this, true, payRow);
                return;
            }
            catch (Exception ex)
            {
                // Errors from the pop or the event handler end here, possibly after the page has
                // already closed.
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
            finally
            {
                isSaving = false;
            }
        }
    }
}

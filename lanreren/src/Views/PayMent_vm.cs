/*
 * Takes a stored-value card payment for the current bill and writes it straight into the bill's
 * pay list. The constructor seeds the outstanding amount and card balance from the bill total,
 * then InitForm looks up the bill's member on the server and replaces the balance with the
 * member's stored amount. SaveMoney validates the entered amount, repeats the member lookup, and
 * passes a type "04" row to UpdateMoneybyRow, which overwrites rows of the same type or appends a
 * new one. The result stays on PosBill; nothing here pops the page or raises onClose.
 */
using Acr.UserDialogs;
using renvilix;
using selvoro;
using norsatro.Models;
using welmerio;
using welmerio.PosService;
using Newtonsoft.Json;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// 储值卡
    /// </summary>
    public class PayMent_vm : MX_BaseViewModel
    {
        public Cashier_vm JZVM;
        private ServerOper oper = new ServerOper();

        public PayMent_vm(Cashier_vm ViewModel, string _Title)
        {
            AreChangeNotificationsEnabled();
            JZVM = ViewModel;
            this.PosBill = JZVM.PosBill;
            // Both start at the bill total; KYMoney keeps that value only if the member lookup in
            // InitForm fails.
            DSMoney = PosBill.TotalMoney;
            KYMoney = PosBill.TotalMoney;
            SMoney = 0;
            // The constructor does not wait for the member lookup; the balance is set whenever the
            // server reply arrives.
            InitForm();
            Title = _Title;
        }

        #region 参数
        public event onCloseEventHandler onClose;
        public delegate void onCloseEventHandler(object sender, bool issuc);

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
        /// 储值卡余额
        /// </summary>
        [Reactive]
        public decimal KYMoney { get; set; }
        [Reactive]
        public decimal SMoney { get; set; }
        /// <summary>
        /// 剩余金额
        /// </summary>
        [Reactive]
        public decimal ReturnMoney { get; set; }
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
        /// 会员密码
        /// </summary>
        [Reactive]
        public string HYpwd { get; set; }
        /// <summary>
        /// 焦点
        /// </summary>
        [Reactive,DefaultValue(true)]
        public bool FKMoney_focu { get; set; }
        /// <summary>
        /// 焦点
        /// </summary>
        [Reactive, DefaultValue(false)]
        public bool HYpwd_focu { get; set; }
        public Command btnOKCommand
        {
            get
            {
                return new Command(() =>
                {

                });
            }
        }


        #endregion

        public async void InitForm()
        {
            try
            {
                var param = new VMember_Params();
                // The bill's member code is the search key; any error code other than OK becomes
                // an exception whose message the catch block shows.
                modstd.SetBaseParam(param);
                param.Search = PosBill.VMCode;
                var info = await this.oper.GetVMember(param);
                if (info.errcode != Pos_App_ErrorCode.OK)
                {
                    throw new Exception(info.errormsg);
                }
                // The reply carries the member as JSON text; its CZJE value becomes the displayed
                // balance.
                var vm = JsonConvert.DeserializeObject<V_Member>(info.info);
                KYMoney = vm.CZJE;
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
                // Compared unrounded, so any negative entry is rejected and the field reset to the
                // outstanding amount.
                if (FKMoney < 0)
                {
                    await UserDialogs.Instance.AlertAsync("其它支付方式付款不能小于零！", "操作提示", "确定");
                    FKMoney = DSMoney;
                    FKMoney_focu = true;
                    return;
                }
                // Rounded for the comparison only: with 10 outstanding, 10.004 passes, and the
                // unrounded 10.004 goes into PayMoney.
                if (Math.Round(FKMoney,2) > DSMoney)
                {
                    await UserDialogs.Instance.AlertAsync("其它支付方式付款不能超过待付金额！", "操作提示", "确定");
                    FKMoney = DSMoney;
                    FKMoney_focu = true;
                    return;
                }
                var param = new VMember_Params();
                modstd.SetBaseParam(param);
                param.Search = PosBill.VMCode;
                // A failing lookup throws before any row is built, leaving the bill's pay list
                // unchanged.
                var info = await this.oper.GetVMember(param);
                if (info.errcode != Pos_App_ErrorCode.OK)
                {
                    throw new Exception(info.errormsg);
                }
                
                JX_POSBill_Pay payRow = new JX_POSBill_Pay()
                {
                    BillID = Guid.NewGuid(),
                    cType = "04",
                    cTypeName = "储值卡",
                    PayMoney = FKMoney
                };

                UpdateMoneybyRow(payRow);
                return;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }

        /// <summary>
        /// Merges a payment into PosBill.JX_POSBill_Pays by cType; rows are copied with a fresh
        /// BillID rather than inserting the passed row itself.
        /// </summary>
        public void UpdateMoneybyRow(JX_POSBill_Pay row)
        {
            decimal money = 0;
            // A null or empty list is replaced by a new collection holding only the copied row,
            // and the method ends there.
            if (PosBill.JX_POSBill_Pays == null || PosBill.JX_POSBill_Pays.Count == 0)
            {
                PosBill.JX_POSBill_Pays = new System.Collections.ObjectModel.ObservableCollection<JX_POSBill_Pay>();
                JX_POSBill_Pay _payRow = new JX_POSBill_Pay()
                {
                    BillID = Guid.NewGuid(),
                    cType = row.cType,
                    PayMoney = row.PayMoney,
                    CardNum = row.CardNum,
                    cTypeName = row.cTypeName
                };
                PosBill.JX_POSBill_Pays.Add(_payRow);
                money = row.PayMoney;
                return;

            }
            bool found = false;
            foreach (var pay in PosBill.JX_POSBill_Pays)
            {
                // Every row of the same type is overwritten, not added to: with pays of 01 at 30
                // and 04 at 20, a 04 row of 50 leaves 01 at 30 and 04 at 50.
                if (pay.cType == row.cType)
                {
                    pay.PayMoney = row.PayMoney;
                    pay.CardNum = row.CardNum;
                    pay.cTypeName = row.cTypeName;
                    found = true;
                    
                }
                money += pay.PayMoney;
            }
            // A payment type not yet on the bill is added alongside the existing payments.
            if (!found)
            {
                JX_POSBill_Pay _payRow = new JX_POSBill_Pay()
                {
                    BillID = Guid.NewGuid(),
                    cType = row.cType,
                    PayMoney = row.PayMoney,
                    CardNum = row.CardNum,
                    cTypeName = row.cTypeName
                };
                PosBill.JX_POSBill_Pays.Add(_payRow);
            }
            
        }
    }
}

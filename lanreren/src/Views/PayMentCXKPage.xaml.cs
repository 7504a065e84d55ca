/*
 * Takes a stored-value card payment (pay type "04") for the bill held by a Cashier_vm. The
 * constructor works out the amount still to pay and prefills the payment. InitForm then looks up
 * the member's card balance and lowers the prefill if the balance is smaller. SaveMoney checks the
 * amount against both limits and checks the member password on the server. It then records the
 * payment row on JZVM, pops the page and raises onClose with the row. onClose is invoked without a
 * null check, so a handler must be attached before saving.
 */
using System;
using System.Linq;
using renvilix;
using jalravel;
using selvoro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using welmerio.PosService;

namespace lanreren.Views
{
    public class PayMent_CXK_vm : MX_BaseViewModel
    {
        // 金钱有关
        public Cashier_vm JZVM;
        private ServerOper oper = new ServerOper();

        public PayMent_CXK_vm(Cashier_vm ViewModel, string _Title)
        {
            // 开启属性监控
            this.AreChangeNotificationsEnabled();

            this.Title = _Title;
            this.JZVM = ViewModel;

            // 初始化数据
            var HYJF = ViewModel.billPays == null ? 0 : ViewModel.billPays.Where(w => w.cType == "04").Sum(s => s.PayMoney);
            PosBill = JZVM.PosBill;
            DSMoney = HYJF + JZVM.DSMoney;
            // Formatting with "0.##" and parsing back keeps at most two decimals for the prefill,
            // so 12.3456 becomes 12.35.
            FKMoney = decimal.Parse((DSMoney).ToString("0.##"));

            this.InitForm();
        }

        [Reactive] public string Title { get; set; }
        [Reactive] public decimal DSMoney { get; set; } // 代付金额
        [Reactive] public decimal KYMoney { get; set; } // 可用金额
        public JX_XSBill_Pos PosBill { get; set; }
        [Reactive] public decimal FKMoney { get; set; } // 付款金额
        [Reactive] public string HYpwd { get; set; } // 会员密码
        [Reactive][System.ComponentModel.DefaultValue(true)] public bool FKMoney_focu { get; set; }
        [Reactive][System.ComponentModel.DefaultValue(false)] public bool HYpwd_focu { get; set; }

        // 确定按钮
        public Command btnOKCommand
        {
            get
            {
                return new Command(() => { this.SaveMoney(); });
            }
        }

        // 关闭事件
        public delegate void onCloseEventHandler(object sender, bool issuc, JX_POSBill_Pay payRow);
        public event onCloseEventHandler onClose;

        #region 私有方法

        // 查询会员信息
        public async void InitForm()
        {
            try
            {
                VMember_Params _param = new VMember_Params();
                modstd.SetBaseParam(_param);
                // Without a member on the bill the balance is never loaded and KYMoney stays 0, so
                // SaveMoney refuses any positive amount.
                if (!PosBill.VMID.HasValue)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("未找到该会员信息", "提示", "确定");
                    return;
                }
                _param.VMID = PosBill.VMID.Value;
                _param.Search = PosBill.VMCode;
                var retValue_getvm = await oper.GetVMember_PayMent(_param);
                if (retValue_getvm.errcode != Pos_App_ErrorCode.OK)
                {
                    throw new Exception(retValue_getvm.errormsg);
                }
                V_Member _VMember = JsonConvert.DeserializeObject<V_Member>(retValue_getvm.info);
                KYMoney = _VMember.CZJE;
                // The prefill is capped at the balance: with DSMoney 50 and a card balance of 35,
                // FKMoney becomes 35.
                if (KYMoney < DSMoney)
                {
                    FKMoney = KYMoney;
                }

            }
            catch (Exception ex)
            {
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }

        // 保存金额
        public async void SaveMoney()
        {
            try
            {
                // 检查金额
                if (this.FKMoney < 0)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("储值卡付款不能小于零！", "操作提示", "确定");
                    FKMoney = DSMoney;
                    this.FKMoney_focu = true;
                    return;
                }
                // The checks run in order: negative, above the amount due, above the balance. Each
                // failure resets FKMoney to the limit it broke and sets FKMoney_focu. Comparisons
                // use the amount rounded to two places with Math.Round's default to-even rounding,
                // so 50.005 counts as 50.00 against DSMoney 50.
                if (Math.Round(this.FKMoney, 2) > this.DSMoney)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("储值卡付款不能超过待付金额！", "操作提示", "确定");
                    FKMoney = DSMoney;
                    this.FKMoney_focu = true;
                    return;
                }
                if (Math.Round(this.FKMoney, 2) > this.KYMoney)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("付款金额不能大于储值卡可用余额！", "操作提示", "确定");
                    FKMoney = KYMoney;
                    this.FKMoney_focu = true;
                    return;
                }

                // 检查会员卡密码
                if (string.IsNullOrEmpty(this.HYpwd))
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("请输入密码！", "操作提示", "确定");
                    return;
                }
                VMember_Params _param = new VMember_Params();
                modstd.SetBaseParam(_param);
                _param.VMID = PosBill.VMID.Value;
                _param.PWD = this.HYpwd;
                // Any non-OK reply, not only a wrong password, is reported as a wrong password and
                // sets HYpwd_focu.
                var retValue_getvm = await oper.GetVMemberPWD(_param);
                if (retValue_getvm.errcode != Pos_App_ErrorCode.OK)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("密码错误！", "操作提示", "确定");
                    this.HYpwd_focu = true;
                    return;
                }

                // 保存付款信息
                JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                payRow.BillID = Guid.NewGuid();
                payRow.cType = "04";
                payRow.cTypeName = "储值卡";
                // The saved amount is the same rounded figure the checks used.
                payRow.PayMoney = Math.Round(this.FKMoney, 2);
                JZVM.UpdateMoneybyRow(payRow); // 保存POS收款

                // 关闭
                await this.Navigation_PopAsync();

                // Handlers receive this view model, true and the new row, and only after the page
                // has been popped.
                onClose(this, true, payRow);

                return;
            }
            catch (Exception ex)
            {
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }

        #endregion
    }
}

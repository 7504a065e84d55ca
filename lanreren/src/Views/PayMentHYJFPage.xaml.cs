/*
 * Takes a member-points payment (pay type "02") for the bill held by a Cashier_vm. The constructor
 * derives the amount still to pay and prefills it. InitForm fetches the member's points and their
 * money value, and lowers the prefill when that value is smaller. SaveMoney validates the amount
 * and the member password, builds the payment row, pops the page and passes the row to onClose.
 * Unlike the stored-value card dialog, it does not call JZVM.UpdateMoneybyRow, so the row leaves
 * this class only through onClose. A handler must be attached before saving.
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
    public class PayMent_HYJF_vm : MX_BaseViewModel
    {
        // 金钱有关
        public Cashier_vm JZVM;
        private ServerOper oper = new ServerOper();

        public PayMent_HYJF_vm(Cashier_vm ViewModel, string _Title)
        {
            // 开启属性监控
            this.AreChangeNotificationsEnabled();

            this.Title = _Title;
            this.JZVM = ViewModel;

            // 初始化数据
            var HYJF = ViewModel.billPays == null ? 0 : ViewModel.billPays.Where(w => w.cType == "02").Sum(s => s.PayMoney);
            PosBill = JZVM.PosBill;
            DSMoney = HYJF + JZVM.DSMoney;
            // Round-tripping through "0.##" keeps at most two decimals for the prefill.
            FKMoney = decimal.Parse((DSMoney).ToString("0.##"));

            this.InitForm();
        }

        [Reactive] public string Title { get; set; }
        [Reactive] public decimal DSMoney { get; set; } // 代付金额
        [Reactive] public decimal KYMoney { get; set; } // 可用积分
        [Reactive] public decimal KDYMoney { get; set; } // 可抵用金额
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
                if (!PosBill.VMID.HasValue)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("未找到该会员信息", "提示", "确定");
                    return;
                }
                // Only VMID is sent here; the card dialog also sends the member code as Search.
                _param.VMID = PosBill.VMID.Value;
                var retValue_getvm = await oper.GetVMember_PayMent(_param);
                if (retValue_getvm.errcode != Pos_App_ErrorCode.OK)
                {
                    throw new Exception(retValue_getvm.errormsg);
                }
                V_Member _VMember = JsonConvert.DeserializeObject<V_Member>(retValue_getvm.info);
                // KYMoney holds the point count for display. The limits below use KDYMoney, the
                // money value of those points.
                KYMoney = _VMember.JF;
                KDYMoney = _VMember.JFMoney;
                // With DSMoney 50 and points worth 32, the prefill drops to 32.
                if (KDYMoney < DSMoney)
                {
                    FKMoney = KDYMoney;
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
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("会员积分付款不能小于零！", "操作提示", "确定");
                    FKMoney = DSMoney;
                    this.FKMoney_focu = true;
                    return;
                }
                // The checks follow the same order as the card dialog: negative, over the amount
                // due, over the points' money value. Each failure resets FKMoney to the limit it
                // broke. The rounded amount is compared, and to-even rounding turns 12.345 into
                // 12.34.
                if (Math.Round(this.FKMoney, 2) > this.DSMoney)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("会员积分付款不能超过待付金额！", "操作提示", "确定");
                    FKMoney = DSMoney;
                    this.FKMoney_focu = true;
                    return;
                }
                if (Math.Round(this.FKMoney, 2) > this.KDYMoney)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("付款金额不能大于可用积分余额！", "操作提示", "确定");
                    FKMoney = KDYMoney;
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
                // If the bill has no member, KDYMoney stays 0 and only a zero amount gets this
                // far. VMID.Value then throws, and the catch shows the alert.
                _param.VMID = PosBill.VMID.Value;
                _param.PWD = this.HYpwd;
                var retValue_getvm = await oper.GetVMemberPWD(_param);
                // Any failed reply is shown as a wrong password and sets HYpwd_focu.
                if (retValue_getvm.errcode != Pos_App_ErrorCode.OK)
                {
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("密码错误！", "操作提示", "确定");
                    this.HYpwd_focu = true;
                    return;
                }

                // 保存付款信息
                JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                payRow.BillID = Guid.NewGuid();
                payRow.cType = "02";
                payRow.cTypeName = "会员积分";
                // PayMoney carries the rounded amount that passed the checks.
                payRow.PayMoney = Math.Round(this.FKMoney, 2);

                // 关闭
                await this.Navigation_PopAsync();

                // The handler receives this view model, true and the new row after the page has
                // closed.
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

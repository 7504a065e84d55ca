/*
 * Runs the checkout screen for one POS bill. InitForm loads the pay methods the server returns and
 * turns each into a button whose command records one payment row through UpdateMoneybyRow, which
 * recomputes received, due and change. The scan-code methods (05, 06, 07 and the combined button)
 * send a charge with a scanned code and then poll the order on a System.Threading.Timer; a success
 * is fed into UpdateMoneybyRow like any other row. On a sale, once such an online row exists, the
 * static isZXZF flag blocks clearing and hides the back action, and a received total equal to the
 * bill total saves on its own. SavePosBill checks the totals, posts the bill with its rows, can
 * print, then pops the page; isCommit keeps saves and member repricing from overlapping.
 */
using lanreren.Interfaces;
using norsatro;
using norsatro.Models;
using welmerio;
using welmerio.PosService;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using Acr.UserDialogs;
using ReactiveUI.Fody.Helpers;
using ReactiveUI;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using renvilix;
using selvoro;
using ZXing.Mobile;
using System.Threading.Tasks;
using System.Xml.Serialization;
using lanreren.fonts;
using selvoro.Controls;
using ZXing;
using Result = ZXing.Result;
using lanreren.ValueConverter;
using Rg.Plugins.Popup.Services;

namespace lanreren.Views
{
    /// <summary>
    /// Typed on bool: SetResult(true) is called only at the end of a successful SavePosBill, after
    /// the page has been popped.
    /// </summary>
    public class Cashier_vm : MX_BaseViewModel<bool>
    {
        /// <summary>
        /// State for the WX scan poll: the timer, the request being polled, and WXcount, the number
        /// of ticks since the poll started. WXcount is zeroed when a poll starts and when it ends,
        /// so OnAppearing treats a nonzero value as a poll still in progress.
        /// </summary>
        Timer WXtimer;
        /// <summary>
        /// Request last sent for WX; WeChatPayState queries with it and takes the amount for the
        /// success row from its TotalMoney.
        /// </summary>
        PosInfo_NetPay WXposinfo;
        int WXcount = 0;
        /// <summary>
        /// Raised only when a WX poll ends in an error result; the shown code never reads it.
        /// </summary>
        int WXPayLast = 0;
        /// <summary>
        /// True once the "waiting for the customer" loading text has been shown, so repeated polls
        /// with that state do not show it again; reset whenever the poll ends.
        /// </summary>
        bool WX_iswait = false;
        /// <summary>
        /// Ali poll state, with the same roles as the WX fields above and used by AliPayState.
        /// </summary>
        Timer Alitimer;
        PosInfo_NetPay Aliposinfo;
        int Alicount = 0;
        int AliPayLast = 0;
        bool AliPay_iswait = false;
        /// <summary>
        /// Set while a save or a member repricing is running; SavePosBill returns at once while it
        /// is true, and every failure path sets it back to false.
        /// </summary>
        bool isCommit = false;
        /// <summary>
        /// Static, so it is shared by every instance. Set by UpdateMoneybyRow once a sale has an
        /// 05, 06 or 07 row, and reset by the first two constructors. While true, ClearPosPay
        /// refuses to run and a matching total triggers an automatic save.
        /// </summary>
        public static bool isZXZF = false;

        /// <summary>
        /// sqb poll state, with the same roles as the WX fields; sqbPayState allows more ticks than
        /// the other two pollers.
        /// </summary>
        Timer sqbtimer;
        PosInfo_NetPay sqbposinfo;
        int sqbcount = 0;
        int sqbPayLast = 0;
        bool sqb_iswait = false;
        /// <summary>
        /// Loading texts that OnAppearing shows again when the page returns while a poll is
        /// running; each poller switches its own text to the waiting message.
        /// </summary>
        string WXLoadMsg = "正在支付";
        string AliLoadMsg = "正在支付";
        string sqbLoadMsg = "正在支付";

        public event onCloseEventHandler onClose;
        /// <summary>
        /// Server gateway used for the pay-method list, charges, order queries and the final save.
        /// </summary>
        ServerOper oper = new ServerOper();

        /// <summary>
        /// Stays true only when no constructor built the buttons, so that OnAppearing builds them
        /// once on first display.
        /// </summary>
        public bool IsFirst = true;
        /// <summary>
        /// Maps each pay code that has no fixed button to its slot in OtherPay_Vals; the slot
        /// number is also the converter parameter of that code's button binding.
        /// </summary>
        public Dictionary<string, int> type_keyidx = new Dictionary<string, int>();
        /// <summary>
        /// Maps the same codes to their display names; OtherPay looks the name up here before
        /// opening the payment page.
        /// </summary>
        public Dictionary<string, string> type_keyval = new Dictionary<string, string>();

        /// <summary>
        /// Builds from the pos_vm's current bill and starts InitForm right away. InitForm is not
        /// awaited, so IsFirst is false before the buttons exist; that still stops OnAppearing from
        /// building them a second time. The due amount and the amount received start at the full
        /// bill total and zero.
        /// </summary>
        public Cashier_vm(pos_vm posVM, StackLayout ModelsStack, string _Title)
        {
            AreChangeNotificationsEnabled();
            _pos_vm = posVM;
            PosBill = posVM.PosBill;//销售单赋值
            TotalMoney = PosBill.TotalMoney;
            YSMoney = PosBill.TotalMoney;
            SMoney = 0;
            InitForm(ModelsStack);
            IsFirst = false;
            Title = _Title;
            isZXZF = false;
        }
        /// <summary>
        /// Leaves the buttons to OnAppearing, since IsFirst stays true. For a refund bill (isTF) it
        /// swaps the title and labels to refund wording and hides the change display through
        /// RetIsVbl.
        /// </summary>
        public Cashier_vm(pos_vm posVM,string _Title)
        {
            AreChangeNotificationsEnabled();
            _pos_vm = posVM;
            PosBill = posVM.PosBill;//销售单赋值
            InfoTitle = "付款结账";
            DSText = "待收：";
            SText = "已收：";
            RetIsVbl = true;
            if(PosBill.isTF)//退款
            {
                _Title = "退款";
                InfoTitle = "退款结账";
                DSText = "待退：";
                SText = "已退：";
                RetIsVbl = false;
            }
            TotalMoney = PosBill.TotalMoney;
            YSMoney = PosBill.TotalMoney;
            SMoney = 0;
            Title = _Title;
            isZXZF = false;
            // Enables the back action at the start; UpdateMoneybyRow turns it off once an online
            // payment is taken on a sale.
            isBackAction = true;
        }
        /// <summary>
        /// Takes the bill directly instead of a pos_vm, so _pos_vm is not set here. Like the first
        /// constructor, it starts InitForm without awaiting it.
        /// </summary>
        public Cashier_vm(norsatro.Models.JX_XSBill_Pos _POSBill, StackLayout ModelsStack, string _Title)
        {
            AreChangeNotificationsEnabled();
            PosBill = _POSBill;//销售单赋值
            TotalMoney = PosBill.TotalMoney;
            YSMoney = PosBill.TotalMoney;
            SMoney = 0;
            ReturnMoney = YSMoney - SMoney;
            InitForm(ModelsStack);
            IsFirst = false;
            Title = _Title;
        }

        /// <summary>
        /// Runs every time the page shows. The buttons are built only on the first showing, and
        /// only for the constructor that did not build them.
        /// </summary>
        public override async void OnAppearing()
        {
            // The target stack is looked up by name on the page, so the page must be a
            // Cashier_page that has an element named ModelsStack.
            var ModelsStack = ((Cashier_page)viewPage).FindByName<StackLayout>("ModelsStack");
            if (IsFirst)
            {
                await InitForm(ModelsStack);
                IsFirst = false;
            }
            // A count above zero means a poll timer is still running, so its loading dialog, with
            // the latest wait text, is shown again.
            if (Alicount > 0)
            {
                UserDialogs.Instance.ShowLoading(AliLoadMsg);
            }
            if (WXcount > 0)
            {
                UserDialogs.Instance.ShowLoading(WXLoadMsg);
            }
            if (sqbcount > 0)
            {
                UserDialogs.Instance.ShowLoading(sqbLoadMsg);
            }
            base.OnAppearing();
        }
        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }
        /// <summary>
        /// 标题
        /// </summary>
        [Reactive]
        public string Title{get;set;}
        /// <summary>
        /// 信息标题
        /// </summary>
        [Reactive]
        public string InfoTitle { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        [Reactive]
        public decimal TotalMoney { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        [Reactive]
        public decimal YSMoney { get; set; }
        /// <summary>
        /// 已收金额
        /// </summary>
        [Reactive]
        public decimal SMoney { get; set; }
        /// <summary>
        /// 已收金额描述
        /// </summary>
        [Reactive]
        public string SText { get; set; }
        /// <summary>
        /// 待收金额
        /// </summary>
        [Reactive]
        public decimal DSMoney { get; set; }
        /// <summary>
        /// 待收金额描述
        /// </summary>
        [Reactive]
        public string DSText { get; set; }
        /// <summary>
        /// 找零金额
        /// </summary>
        [Reactive]
        public decimal ReturnMoney { get; set; }
        /// <summary>
        /// 是否显示退款时的找零
        /// </summary>
        [Reactive]
        public bool RetIsVbl { get; set; }
        /// <summary>
        /// POS订单
        /// </summary>
        public JX_XSBill_Pos PosBill { get; set; }
        public pos_vm _pos_vm { get; set; }
        /// <summary>
        /// 取消键
        /// </summary>
        [Reactive]
        public bool isBackAction { get; set; }
        /// <summary>
        /// Each get creates a new Command; this one starts SavePosBill, which guards itself against
        /// double saves with isCommit.
        /// </summary>
        public Command JZCommand
        {
            get => new Command(async () => {
                await SavePosBill();
            });
        }
        public Command ClearJZCommand
        {
            get => new Command(() => {
                ClearPosPay();
            });
        }
        public Command JZMXCommand
        {
            get => new Command(() => {
                ShowPosPays();
            });
        }
        public Command HYCommand
        {
            get => new Command(async () => {
                await GetHY();
            });
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public async Task InitForm(StackLayout _ModelsStack)
        {
            // Asks the server for the pay methods and builds one button per method, binding each
            // button's value text to the matching *_Val property. Buttons go into a local stack
            // first, so the 05/06 merge below can remove children by index before anything reaches
            // the page's stack. An error result is reported in an alert and no buttons are built.
            try
            {
                // Before any payment, everything still due equals the amount due.
                DSMoney = YSMoney;
                UserDialogs.Instance.ShowLoading("正在获取支付方式");
                StackLayout ModelsStack = new StackLayout();

                var info = new Param_Base();
                modstd.SetBaseParam(info);

                var Bill_Result = await oper.GetPayModels(info);
                // On failure the loading dialog is hidden, and no buttons are built.
                if (Bill_Result.errcode != Pos_App_ErrorCode.OK)
                {//获取POS支付方式失败
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(Bill_Result.errormsg, "");
                    return;
                }
                UserDialogs.Instance.HideLoading();
                // info is a JSON object that maps pay codes to display names. Buttons are added in
                // the order the keys come back, and the 05/06 merge relies on the indexes that
                // order produces.
                var pays = JsonConvert.DeserializeObject<Dictionary<string, string>>(Bill_Result.info);
                // The first extra string, if any, names a pay code to start straight away; only 07
                // is acted on.
                var pays_info = Bill_Result.infos.Count>0? Bill_Result.infos[0]:"";
                // mlidx counts how many of 05 and 06 have been seen; otlidx and mxlidx hold the
                // stack indexes of the 05 and 06 buttons once they are added.
                int mlidx = 0;
                int otlidx = 0;
                int mxlidx = 0;
                Dictionary<string, string> otherpays = new Dictionary<string, string>();
                // Next free slot in OtherPay_Vals for a code that has no fixed button.
                int ii = 0;
                foreach (var item in pays)
                {
                    switch (item.Key)
                    {
                        case "01":
                            var XJBtn = new mx_CashierTypeButton()
                            {
                                Text = item.Value,
                                BtnCommand = CashPayCommand,
                                BtnIconFont = IconFonts.xianjin,
                                BtnIconFontColor = Color.LightGray
                            };
                            XJBtn.SetBinding(mx_CashierTypeButton.TextValProperty, new Binding("CashPay_Val") { StringFormat = "{0:f2}" });
                            ModelsStack.Children.Add(XJBtn);
                            break;
                        case "02":
                            // Points payment is not offered on refunds, so code 02 gets no button
                            // there.
                            if (PosBill.isTF) break;
                            var VIPBtn = new mx_CashierTypeButton()
                            {
                                Text = item.Value,
                                BtnCommand = VIPPointsPayCommand,
                                BtnIconFont = IconFonts.jifen,
                                BtnIconFontColor = Color.LightGray,
                            };
                            VIPBtn.SetBinding(mx_CashierTypeButton.TextValProperty, new Binding("VIPPointsPay_Val") { StringFormat = "{0:f2}" });
                            ModelsStack.Children.Add(VIPBtn);
                            break;
                        case "03":
                            var YHKBtn = new mx_CashierTypeButton()
                            {
                                Text = item.Value,
                                BtnCommand = BankCardPayCommand,
                                BtnIconFont = IconFonts.yhk,
                                BtnIconFontColor = Color.LightGray,
                            };
                            YHKBtn.SetBinding(mx_CashierTypeButton.TextValProperty, new Binding("BankCardPay_Val") { StringFormat = "{0:f2}" });
                            ModelsStack.Children.Add(YHKBtn);
                            break;
                        case "04":
                            var CXKBtn = new mx_CashierTypeButton()
                            {
                                Text = item.Value,
                                BtnCommand = GiftCardPayCommand,
                                BtnIconFont = IconFonts.chuzhi,
                                BtnIconFontColor = Color.LightGray,
                            };
                            CXKBtn.SetBinding(mx_CashierTypeButton.TextValProperty, new Binding("GiftCardPay_Val") { StringFormat = "{0:f2}" });
                            ModelsStack.Children.Add(CXKBtn);
                            break;
                        case "05":
                            // The 05 button is always added first; if 06 has already been added
                            // (mlidx reaches 2) and the bill is a sale, both buttons are replaced
                            // by one combined button placed at the end of the stack.
                            mlidx++;
                            var ZFB = new mx_CashierTypeButton()
                            {
                                Text = item.Value,
                                BtnCommand = AliPay_SKCommand,
                                BtnIconFont = IconFonts.zfb,
                                BtnIconFontColor = Color.LightGray,
                            };
                            ZFB.SetBinding(mx_CashierTypeButton.TextValProperty, new Binding("AliPay_SK_Val") { StringFormat = "{0:f2}" });
                            ModelsStack.Children.Add(ZFB);
                            otlidx = ModelsStack.Children.IndexOf(ZFB);
                            if (mlidx == 2 && !PosBill.isTF)
                            {
                                // The higher index is removed first so the lower one still points
                                // at the right child. Example with keys 01, 06, 05: cash sits at
                                // 0, 06 at 1 and 05 at 2, so index 2 goes first, then index 1, and
                                // the combined button then lands at index 1.
                                if (otlidx > mxlidx)
                                {
                                    ModelsStack.Children.RemoveAt(otlidx);
                                    ModelsStack.Children.RemoveAt(mxlidx);
                                }
                                else
                                {
                                    ModelsStack.Children.RemoveAt(mxlidx);
                                    ModelsStack.Children.RemoveAt(otlidx);
                                }
                                var ZL = new mx_CashierTypeButton()
                                {
                                    Text = "微信-支付宝",
                                    BtnCommand = WeChat_ZFB_SKCommand,
                                    BtnIconFont = IconFonts.sqb_pay2,
                                    BtnIconFontColor = Color.LightGray,
                                };
                                ZL.SetBinding(mx_CashierTypeButton.TextValProperty, new Binding("WeChat_ZFB_SK_Val") { StringFormat = "{0:f2}" });
                                ModelsStack.Children.Add(ZL);
                            }
                            break;
                        case "06":
                            mlidx++;
                            var WXF = new mx_CashierTypeButton()
                            {
                                Text = item.Value,
                                BtnCommand = WeChatPay_SKCommand,
                                BtnIconFont = IconFonts.weixin,
                                BtnIconFontColor = Color.LightGray,
                            };
                            WXF.SetBinding(mx_CashierTypeButton.TextValProperty, new Binding("WeChatPay_SK_Val") { StringFormat = "{0:f2}" });
                            ModelsStack.Children.Add(WXF);
                            // Mirror of the 05 case. If 06 arrives second, otlidx already holds
                            // the 05 index and the same removal order applies. On a refund both
                            // buttons stay separate.
                            mxlidx = ModelsStack.Children.IndexOf(WXF);
                            if (mlidx == 2 && !PosBill.isTF)
                            {
                                if (otlidx > mxlidx)
                                {
                                    ModelsStack.Children.RemoveAt(otlidx);
                                    ModelsStack.Children.RemoveAt(mxlidx);
                                }
                                else
                                {
                                    ModelsStack.Children.RemoveAt(mxlidx);
                                    ModelsStack.Children.RemoveAt(otlidx);
                                }
                                var ZL = new mx_CashierTypeButton()
                                {
                                    Text = "微信-支付宝",
                                    BtnCommand = WeChat_ZFB_SKCommand,
                                    BtnIconFont = IconFonts.sqb_pay2,
                                    BtnIconFontColor = Color.LightGray,
                                };
                                ZL.SetBinding(mx_CashierTypeButton.TextValProperty, new Binding("WeChat_ZFB_SK_Val") { StringFormat = "{0:f2}" });
                                ModelsStack.Children.Add(ZL);
                            }
                            break;
                        case "07":
                            var SQBF = new mx_CashierTypeButton()
                            {
                                Text = item.Value,
                                BtnCommand = sqbPay_SKCommand,
                                BtnIconFont = IconFonts.sqb_pay,
                                BtnIconFontColor = Color.LightGray,
                            };
                            SQBF.SetBinding(mx_CashierTypeButton.TextValProperty, new Binding("sqbPay_SK_Val") { StringFormat = "{0:f2}" });
                            ModelsStack.Children.Add(SQBF);
                            break;
                        // Every code outside 01–07 is collected here and given a generic button
                        // after the loop.
                        default://其它
                            otherpays.Add(item.Key, item.Value);
                            break;
                    }
                   
                }
                // One empty string per other code, in the same order the slots are assigned, so
                // slot ii always belongs to the ii-th other code.
                OtherPay_Vals = new ObservableCollection<string>();
                foreach(var item in otherpays)
                {
                    OtherPay_Vals.Add("");
                    // Dictionary.Add throws if the same code is added twice on one instance;
                    // IsFirst keeps InitForm to a single run per instance.
                    type_keyidx.Add(item.Key, ii);
                    type_keyval.Add(item.Key, item.Value);
                    var OtherBtn = new mx_CashierTypeButton() {
                        Text = item.Value,
                        BtnCommand = OtherPayCommand,
                        BtnCmdParam = item.Key,
                        BtnIconFont = IconFonts.other,
                        BtnIconFontColor = Color.LightGray,
                    };                    
                    // Every other button binds to the whole collection; the page's
                    // OtherPayConverter, given the slot number as its parameter, picks that slot's
                    // text. For this reason UpdateMoneybyRow replaces the collection instead of
                    // only editing one entry.
                    var OtherPayVal = new Binding("OtherPay_Vals") { StringFormat = "{0:f2}", Converter = (OtherPayConverter)viewPage.Resources["OtherPayConverter"], ConverterParameter = ii };
                    OtherBtn.SetBinding(mx_CashierTypeButton.TextValProperty, OtherPayVal);
                    ModelsStack.Children.Add(OtherBtn);
                    ii++;
                }
                // Moves the finished buttons from a ToList snapshot of the local stack into the
                // page's stack, keeping their order.
                foreach (var ModelsStackitem in ModelsStack.Children.ToList()) {
                    _ModelsStack.Children.Add(ModelsStackitem);
                }
                //自动执行收钱吧付款
                if(!string.IsNullOrWhiteSpace(pays_info)&& pays_info== "07")
                {
                    // Starts the sqb scan flow at once, exactly as if its button had been tapped.
                    sqbPay_SKCommand.Execute(null);
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "提示", "确定");
            }
        }
        /// <summary>
        /// 其它方式
        /// </summary>
        [Reactive]
        public ObservableCollection<string> OtherPay_Vals { get; set; }

        /// <summary>
        /// Toggles the member on the bill. With no member, it opens the member picker; with a
        /// member, it asks before removing it. Both ways reprice the lines through pos_vm and then
        /// recompute due and change against the new total, keeping the amount already received.
        /// </summary>
        private async Task GetHY()
        {
            try
            {
                // A member counts as absent when it is null, has an empty VMID or has no name.
                if (_pos_vm.VMember == null || _pos_vm.VMember.VMID == Guid.Empty || _pos_vm.VMember.VMName == null)
                {
                    // The picker's callback runs after a member is chosen. It marks isCommit
                    // during repricing so that a save cannot run on half-updated prices.
                    await Navigation_PushAsync(new HY_vm().ExecResult(async tresult =>
                    {
                        isCommit = true;
                        _pos_vm.VMember = tresult;
                        _pos_vm.SelectVM_VMCode = _pos_vm.VMember.VMName + "(" + _pos_vm.VMember.VMCode + ")";
                        _pos_vm.SelectVM_YE = _pos_vm.VMember.CZJE;
                        _pos_vm.SelectVM_JF = _pos_vm.VMember.JF;
                        _pos_vm.PosBill.VMID = _pos_vm.VMember.VMID;
                        await _pos_vm.GetKC_InvRDisPrice(_pos_vm.PosBill.JX_XSBillBodys.ToList());
                        YSMoney = _pos_vm.PosBill.TotalMoney;
                        // Both values are clamped at zero. Example: after repricing YSMoney is 80
                        // and 100 was received, so DSMoney is 0 and ReturnMoney is 20.
                        DSMoney = YSMoney - SMoney < 0 ? 0 : YSMoney - SMoney;
                        ReturnMoney = SMoney - YSMoney < 0 ? 0 : SMoney - YSMoney;
                        isCommit = false;
                    }));
                    // Returns right after pushing the picker; the repricing happens later, in the
                    // callback.
                    return; ;
                }
                else
                {
                    // Cancelling the confirmation keeps the current member and prices.
                    if (await UserDialogs.Instance.ConfirmAsync("当前已使用会员卡,确定或取消使用？", "操作提示", "确定", "取消") == false)
                    {
                        return;
                    }
                    isCommit = true;
                    _pos_vm.SelectVM_VMCode = "无会员";
                    _pos_vm.SelectVM_YE = 0;
                    _pos_vm.SelectVM_JF = 0;
                    PosBill.VMID = null;
                    _pos_vm.VMember = new V_Member();
                    // Every line's DisPercent is set to 100 before repricing, and VMID is cleared,
                    // so the points and gift-card buttons then ask for a member again.
                    foreach (var item in _pos_vm.PosBill.JX_XSBillBodys)
                    {
                        item.DisPercent = 100;
                    }
                    await _pos_vm.GetKC_InvRDisPrice(_pos_vm.PosBill.JX_XSBillBodys.ToList());
                    YSMoney = _pos_vm.PosBill.TotalMoney;
                    DSMoney = YSMoney - SMoney < 0 ? 0 : YSMoney - SMoney;
                    ReturnMoney = SMoney - YSMoney < 0 ? 0 : SMoney - YSMoney;
                    isCommit = false;
                }

            }
            catch (Exception gs)
            {
                // Clears the guard so a failed lookup does not block later saves.
                isCommit = false;
                await UserDialogs.Instance.AlertAsync(gs.Message, "获取会员信息", "确定");
                return;
            }
        }
        /// <summary>
        /// 现金支付
        /// </summary>
        [Reactive]
        public string CashPay_Val { get; set; }
        public Command CashPayCommand
        {
            get => new Command(async () => {
                await CashPay("", new EventArgs()); ;
            });
        }
        /// <summary>
        /// 现金支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async Task CashPay(object sender, EventArgs e)
        {
            // Opens an amount prompt and records cash as one 01 row. The entry replaces any
            // earlier cash row instead of adding to it.
            try
            {
                // The prompt's default is the cash already recorded plus what is still due.
                // Example: 100 due, 30 cash recorded, DSMoney 70, so the prompt offers 100.
                decimal FK_per = billPays == null ? 0 : billPays.Where(w => w.cType == "01").Sum(s => s.PayMoney);
                JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                // Returns if a popup is already open, so a second tap cannot stack a second
                // prompt.
                if (PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    return;
                }
                string inputText = "请输入已收金额：";
                if (PosBill.isTF)//退款
                {
                    inputText = "请输入退款金额：";
                }
                // The prompt's callback runs after entry. A blank entry counts as 0, and text
                // Convert.ToDecimal cannot parse ends in a digits-only alert without recording
                // anything.
                await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm(InfoTitle, inputText, (FK_per+DSMoney).ToString(), null, true, false).ExecResult(async re =>
                {
                    if (String.IsNullOrWhiteSpace(re)) re = "0";
                    try
                    {
                        // SMoney and ReturnMoney are set only for the moment here;
                        // UpdateMoneybyRow recomputes both from every row.
                        SMoney = Convert.ToDecimal(re);
                        ReturnMoney = SMoney - YSMoney < 0 ? 0 : SMoney - YSMoney;
                        payRow.BillID = Guid.NewGuid();//创建收款方式
                        payRow.cType = "01";
                        payRow.PayMoney = SMoney;
                        payRow.cTypeName = "现金";
                        CashPay_Val = SMoney.ToString();
                    }
                    catch (Exception ex)
                    {
                        await UserDialogs.Instance.AlertAsync("金额必须为纯数字！", InfoTitle, "确定");
                        return;
                    }
                    // Replaces or adds the 01 row and resums. After that SMoney is the sum of all
                    // rows, so the cash text below is blanked only when nothing at all has been
                    // received; a zero cash row stays in billPays.
                    UpdateMoneybyRow(payRow);
                    //更改账面信息
                    if (SMoney == 0) CashPay_Val = "";//转换现金值
                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, InfoTitle, "确定"); ;
            }
        }
        /// <summary>
        /// 积分付款
        /// </summary>
        [Reactive]
        public string VIPPointsPay_Val { get; set; }
        public Command VIPPointsPayCommand
        {
            get => new Command(() => {
                VIPPointsPay("", new EventArgs());
            });
        }
        /// <summary>
        /// Points payment needs a member on the bill; without one it alerts and stops. The points
        /// page receives this view model and reports back through FK_onClose.
        /// </summary>
        private async void VIPPointsPay(object sender, EventArgs e)
        {
            try
            {
                if (PosBill.VMID==null || PosBill.VMID == Guid.Empty)
                {
                    await UserDialogs.Instance.AlertAsync("请先选择会员卡再来操作！", "操作提示", "确定");
                    return;
                }
                PayMent_HYJF_page FK_page = new PayMent_HYJF_page(this);
                FK_page.onClose += FK_onClose;
                await Navigation_PushAsync(FK_page);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, InfoTitle, "确定"); ;
            }
        }
        /// <summary>
        /// Shared close handler of the points, bank-card, gift-card and other-payment pages. Only a
        /// close that reports success records its row; the page supplies the row.
        /// </summary>
        private async void FK_onClose(object sender, bool issuc,JX_POSBill_Pay payRow)
        {
            try
            {
                if (issuc)
                {
                    UpdateMoneybyRow(payRow);
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单", "确定");
            }
        }
        /// <summary>
        /// 银行卡付款
        /// </summary>
        [Reactive]
        public string BankCardPay_Val { get; set; }
        public Command BankCardPayCommand
        {
            get => new Command(() => {
                BankCardPay("", new EventArgs());
            });
        }
        /// <summary>
        /// Bank-card payment opens its page without a member check.
        /// </summary>
        private async void BankCardPay(object sender, EventArgs e)
        {
            try
            {
                PayMent_YHK_page FK_page = new PayMent_YHK_page(this);
                FK_page.onClose += FK_onClose;
                await Navigation_PushAsync(FK_page);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, InfoTitle, "确定"); ;
            }
        }
        /// <summary>
        /// 礼品卡，储值卡
        /// </summary>
        [Reactive]
        public string GiftCardPay_Val { get; set; }
        public Command GiftCardPayCommand
        {
            get => new Command(() => {
                GiftCardPay("", new EventArgs());
            });
        }
        /// <summary>
        /// Gift/stored-value card payment needs a member, like points.
        /// </summary>
        private async void GiftCardPay(object sender, EventArgs e)
        {
            try
            {
                if (PosBill.VMID == null || PosBill.VMID == Guid.Empty)
                {
                    await UserDialogs.Instance.AlertAsync("请先选择会员卡再来操作！", "操作提示", "确定");
                    return;
                }
                PayMent_CXK_page FK_page = new PayMent_CXK_page(this);
                FK_page.onClose += FK_onClose;
                await Navigation_PushAsync(FK_page);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, InfoTitle, "确定"); ;
            }
        }
        /// <summary>
        /// 微信 -- 支付 --扫码
        /// 20210512添加是否退款结算结果调用接口
        /// </summary>
        [Reactive]
        public string WeChatPay_SK_Val { get; set; }
        public Command WeChatPay_SKCommand
        {
            get => new Command(async () => {
                await WeChatPay_SK("", new EventArgs());
            });
        }
        /// <summary>
        /// Refunds skip scanning and only record the refunded amount as an 06 row. Sales allow one
        /// 06 row per bill: they prompt for an amount, scan the customer's code, send the charge
        /// and start WeChatPayState polling. The row is recorded only when a poll reports success.
        /// </summary>
        private async Task WeChatPay_SK(object sender, EventArgs e)
        {

            try
            {
                // A refund of zero is accepted (only negative amounts are rejected); when nothing
                // is still due, the cashier is asked first.
                if (PosBill.isTF)//退款结算
                {
                    if (DSMoney <= 0 )
                    {
                        if (await UserDialogs.Instance.ConfirmAsync("已结清,是否继续退款？", "结账提示", "确定", "取消") == false)
                        {
                            return;
                        }
                    }
                    if (PopupNavigation.Instance.PopupStack.Count > 0)
                    {
                        return;
                    }
                    await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm("微信退款", "输入微信实际的退款金额：", DSMoney.ToString(), null, true, false).ExecResult(async re =>
                    {
                        if (String.IsNullOrWhiteSpace(re))
                        {
                            await UserDialogs.Instance.AlertAsync("金额不能为空！", "退款", "确定");
                            return;
                        }
                        if (Convert.ToDecimal(re) < 0)
                        {
                            await UserDialogs.Instance.AlertAsync("请输入正确的金额！", "退款", "确定");
                            return;
                        }
                        JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                        payRow.BillID = Guid.NewGuid();
                        payRow.cType = "06";
                        payRow.cTypeName = "微信扫码";
                        payRow.PayMoney = Convert.ToDecimal(re);
                        UpdateMoneybyRow(payRow);
                    }));

                    return;
                }

                // A sale that already has an 06 row is refused with a toast, because a second
                // charge would replace that row in UpdateMoneybyRow instead of adding to it.
                if (billPays != null)
                {
                    if (billPays.Any(a => a.cType == "06"))
                    {
                        UserDialogs.Instance.Toast("您已经使用过该支付方式");
                        return;
                    }
                }
                // Collecting more after the bill is settled needs a confirmation; the prompt then
                // defaults to 0.
                if (DSMoney <= 0 )
                {
                    if (await UserDialogs.Instance.ConfirmAsync("已结清,是否继续收款？", "结账提示", "确定", "取消") == false)
                    {
                        return;
                    }
                }

                if (PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    return;
                }
                await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm("微信支付扫码", $"收款成功后将立即结账：", DSMoney.ToString(), null, false, false).ExecResult(async re =>
                {
                    if (String.IsNullOrWhiteSpace(re))
                    {
                        await UserDialogs.Instance.AlertAsync("金额不能为空！", "付款结账", "确定");
                        return;
                    }

                    // Sales require an amount above zero, unlike the refund branch.
                    if (Convert.ToDecimal(re) <= 0)
                    {
                        await UserDialogs.Instance.AlertAsync("请输入正确的金额！", "付款结账", "确定");
                        return;
                    }
                    JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                    // Scan returns null when nothing is read, for example when the scan is
                    // cancelled; that only alerts, and no charge is sent.
                    var rw = await new MobileBarcodeScanner().Scan();
                    if (rw == null)
                    {
                        await UserDialogs.Instance.AlertAsync("没扫到微信支付码", "付款结账", "确定");
                    }
                    else
                    {
                        // The loading dialog stays up until WeChatPayState hides it on success,
                        // error or timeout.
                        UserDialogs.Instance.ShowLoading("正在支付");
                        var pay = DependencyService.Get<INetPay>();
                        PosInfo_NetPay Info = new PosInfo_NetPay();
                        Info.TenantID = Global.AccountInfo.TenantID;
                        Info.ZFType = "wxpay";
                        Info.SID = Global.AccountInfo.SID;
                        Info.BillTitle = "零售单";
                        var d = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
                        // The bill's BillID in 32-digit "N" form serves as the order number, so
                        // every attempt on the same bill carries the same code.
                        Info.BillCode = PosBill.BillID.ToString("N").ToString();
                        Info.CorpID = PosBill.CorpID;
                        Info.IOUID = PosBill.IOUID;
                        Info.BillDetail = "零售单明细";
                        Info.TotalMoney = Convert.ToDecimal(re);
                        Info.AuthCode = rw.Text;
                        // The charge call runs before polling starts on this path, unlike the Ali
                        // and sqb paths, which start it in a Task.
                        var pr = oper.NetPay_SK(Info);
                        TimerCallback timerDelegate = new TimerCallback(WeChatPayState);
                        WXposinfo = Info;
                        WXcount = 0;
                        // Due time 0 with a 2000 ms period: the first poll runs at once, then one
                        // runs every 2 s on a thread-pool thread.
                        WXtimer = new Timer(timerDelegate, null, 0, 2000);
                    }
                }));

            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "付款结账", "确定");
            }
        }
        /// <summary>
        /// Polls the WX order once per tick. USERPAYING keeps polling and shows the waiting text
        /// once; any other error result alerts and stops; SUCCESS records an 06 row for the amount
        /// sent and stops. A non-error result with another message just polls again.
        /// </summary>
        public void WeChatPayState(object obj)
        {
            // Each tick counts toward the limit below, whatever the result.
            WXcount++;
            var r = oper.NetPay_OrderQuery(WXposinfo);
            if (r.HasError)
            {
                if (r.SuccessMsg == "USERPAYING")
                {
                    if (!WX_iswait)
                    {
                        WXLoadMsg = "等待用户输入支付密码";
                        UserDialogs.Instance.ShowLoading(WXLoadMsg);
                        WX_iswait = true;
                    }
                }
                else
                {
                    WXPayLast++;
                    WXcount = 0; WX_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(r.ErrorMsg, "付款结账", "确定");
                    // Disposing the timer ends polling; no row is recorded on this path.
                    WXtimer.Dispose();
                }
            }
            else
            {
                if (r.SuccessMsg == "SUCCESS")
                {
                    JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                    payRow.BillID = Guid.NewGuid();
                    payRow.cType = "06";
                    payRow.cTypeName = "微信扫码";
                    // The amount recorded is the amount that was sent, not a value from the query
                    // result.
                    payRow.PayMoney = WXposinfo.TotalMoney;
                    WXcount = 0; WX_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    WXtimer.Dispose();
                    UpdateMoneybyRow(payRow);
                    return;
                }
            }
            // At the 15th tick the period moves to 5 s with an immediate extra tick. Ticks 1–15
            // fall at 0–28 s, tick 16 at about 28 s, 17 at 33 s and 18 at 38 s.
            if (WXcount == 15)
            {
                WXtimer.Change(0, 5000);
            }
            // On the 18th tick polling stops without an alert and without recording a row.
            if (WXcount > 17)
            {
                WXcount = 0; WX_iswait = false;
                UserDialogs.Instance.HideLoading();
                WXtimer.Dispose();
            }
        }
        /// <summary>
        /// 微信支付APP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void WeChatPay_APP(object sender, EventArgs e)
        {
            try
            {
                var pay = DependencyService.Get<INetPay>();
                PosInfo_NetPay Info = new PosInfo_NetPay();
                Info.TenantID = Global.AccountInfo.TenantID;
                Info.ZFType = "wxpay";
                Info.SID = Global.AccountInfo.SID;
                Info.BillTitle = "零售单";
                Info.BillCode = PosBill.BillCode;
                Info.BillDetail = "零售单明细";
                Info.TotalMoney = Convert.ToDecimal(0.01);
                Info.AuthCode = "AuthCode";
                var pr = oper.NetPay_APP(Info);
                if (pr.HasError)
                {
                    await UserDialogs.Instance.AlertAsync(pr.ErrorMsg, "付款结账", "确定");
                }
                else
                {
                    var s = pay.WeChatPay(pr);
                    if (s)
                    {
                        await SavePosBill();
                        SMoney = this.TotalMoney;
                        ReturnMoney = SMoney - YSMoney < 0 ? 0 : SMoney - YSMoney;
                        var r = oper.NetPay_OrderQuery(Info);
                    }
                }

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "付款结账", "确定");
            }
        }

        /// <summary>
        /// 支付宝-支付-扫码
        /// </summary>
        [Reactive]
        public string AliPay_SK_Val { get; set; }
        public Command AliPay_SKCommand
        {
            get => new Command(() => {
                AliPay_SK("", new EventArgs());
            });
        }
        //支付宝 -- 支付 --扫码
        private async void AliPay_SK(object sender, EventArgs e)
        {
            // Same flow as WeChatPay_SK, using code 05 and ZFType alipay. On a sale the charge
            // call runs in a background Task, so polling starts without waiting for it.
            try
            {
                // Refund branch: no scan and no server call; it only records a 05 row for the
                // amount entered, which may be zero.
                if (PosBill.isTF)//退款结算
                {
                    if (DSMoney <= 0)
                    {
                        if (await UserDialogs.Instance.ConfirmAsync("已结清,是否继续退款？", "结账提示", "确定", "取消") == false)
                        {
                            return;
                        }
                    }
                    if (PopupNavigation.Instance.PopupStack.Count > 0)
                    {
                        return;
                    }
                    await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm("支付宝退款", "输入支付宝实际的退款金额：", DSMoney.ToString(), null, true, false).ExecResult(async re =>
                    {
                        if (String.IsNullOrWhiteSpace(re))
                        {
                            await UserDialogs.Instance.AlertAsync("金额不能为空！", "退款", "确定");
                            return;
                        }
                        if (Convert.ToDecimal(re) < 0)
                        {
                            await UserDialogs.Instance.AlertAsync("请输入正确的金额！", "退款", "确定");
                            return;
                        }
                        JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                        payRow.BillID = Guid.NewGuid();
                        payRow.cType = "05";
                        payRow.cTypeName = "支付宝扫码";
                        payRow.PayMoney = Convert.ToDecimal(re);
                        UpdateMoneybyRow(payRow);
                    }));

                    return;
                }

                // One 05 row per sale, for the same replace-not-add reason as 06.
                if (billPays != null)
                {
                    if (billPays.Any(a => a.cType == "05"))
                    {
                        UserDialogs.Instance.Toast("您已经使用过该支付方式");
                        return;
                    }
                }
                if (DSMoney <= 0 )
                {
                    if (await UserDialogs.Instance.ConfirmAsync("已结清,是否继续收款？", "结账提示", "确定", "取消") == false)
                    {
                        return;
                    }
                }
                if (PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    return;
                }
                await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm("支付宝扫码", $"收款成功后将立即结账：", DSMoney.ToString(), null, false, false).ExecResult(async re =>
                {
                    if (String.IsNullOrWhiteSpace(re))
                    {
                        await UserDialogs.Instance.AlertAsync("金额不能为空！", "付款结账", "确定");
                        return;
                    }

                    // Non-numeric text makes Convert.ToDecimal throw before any scan happens.
                    if (Convert.ToDecimal(re) <= 0)
                    {
                        await UserDialogs.Instance.AlertAsync("请输入正确的金额！", "付款结账", "确定");
                        return;
                    }

                    JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                    var rw = await new MobileBarcodeScanner().Scan();
                    if (rw == null)
                    {
                        await UserDialogs.Instance.AlertAsync("没扫到支付宝付款码", "付款结账", "确定");
                    }
                    else
                    {
                        UserDialogs.Instance.ShowLoading("正在支付");
                        var pay = DependencyService.Get<INetPay>();
                        PosInfo_NetPay Info = new PosInfo_NetPay();
                        Info.TenantID = Global.AccountInfo.TenantID;
                        Info.ZFType = "alipay";
                        Info.SID = Global.AccountInfo.SID;
                        Info.BillTitle = "零售单";
                        var d = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
                        Info.BillCode = PosBill.BillID.ToString("N").ToString();//编号采用订单号
                        Info.CorpID = PosBill.CorpID;
                        Info.IOUID = PosBill.IOUID;
                        Info.BillDetail = "零售单明细";
                        Info.TotalMoney = Convert.ToDecimal(re);
                        Info.AuthCode = rw.Text;
                        // Task.Start runs the charge on the thread pool; its result is not read,
                        // and AliPayState's queries decide the outcome.
                        Task task1 = new Task(() =>
                        {
                            var pr = oper.NetPay_SK(Info);
                        });
                        task1.Start();

                        TimerCallback timerDelegate = new TimerCallback(AliPayState);
                        Aliposinfo = Info;
                        Alicount = 0;
                        // First poll at once, then one every 2 s.
                        Alitimer = new Timer(timerDelegate, null, 0, 2000);
                    }
                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "付款结账", "确定");
            }
        }
        /// <summary>
        /// Polls the Ali order. An error result with 10003 keeps polling with the waiting text;
        /// 40004 or 20000 alert and stop; any other error result keeps polling silently. A
        /// non-error result of 10000 records a 05 row for the amount sent and stops.
        /// </summary>
        public void AliPayState(object obj)
        {
            Alicount++;
            var r = oper.NetPay_OrderQuery(Aliposinfo);
            if (r.HasError)
            {
                if (r.SuccessMsg == "10003")
                {
                    if (!AliPay_iswait)
                    {
                        AliLoadMsg = "等待用户付款";
                        UserDialogs.Instance.ShowLoading(AliLoadMsg);
                        AliPay_iswait = true;
                    }
                }
                else if (r.SuccessMsg == "40004" || r.SuccessMsg == "20000")
                {
                    // Ends the poll as a failure; no row is recorded.
                    AliPayLast++;
                    Alicount = 0;
                    AliPay_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(r.ErrorMsg, "付款结账", "确定");
                    Alitimer.Dispose();
                }
            }
            else
            {
                if (r.SuccessMsg == "10000")
                {
                    JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                    payRow.BillID = Guid.NewGuid();
                    payRow.cType = "05";
                    payRow.cTypeName = "支付宝扫码";
                    payRow.PayMoney = Aliposinfo.TotalMoney;
                    Alicount = 0; AliPay_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    Alitimer.Dispose();
                    UpdateMoneybyRow(payRow);
                    return;
                }

            }
            // Same schedule as the WX poller: 5 s period from the 15th tick, and stop after the
            // 18th, about 38 s in.
            if (Alicount == 15)
            {
                Alitimer.Change(0, 5000);
            }
            if (Alicount > 17)
            {
                Alicount = 0; AliPay_iswait = false;
                UserDialogs.Instance.HideLoading();
                Alitimer.Dispose();
            }
        }
        private async void AliPay_APP(object sender, EventArgs e)
        {
            try
            {
                Thread t = new Thread(AliPay);
                t.Start();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "付款结账", "确定");
            }
        }
        /// <summary>
        /// 微信、支付宝
        /// </summary>
        [Reactive]
        public string WeChat_ZFB_SK_Val { get; set; }
        /// <summary>
        /// Button that replaces separate 05 and 06 buttons on a sale; UpdateMoneybyRow writes its
        /// text from either row type.
        /// </summary>
        public Command WeChat_ZFB_SKCommand
        {
            get => new Command(async () => {
                await WeChat_ZFB_SK("", new EventArgs());
            });
        }
        /// <summary>
        /// Takes one scan and routes it to the WX or the Ali charge-and-poll flow according to the
        /// code's leading two digits and its length. It is refused while either an 05 or an 06 row
        /// exists.
        /// </summary>
        private async Task WeChat_ZFB_SK(object sender, EventArgs e)
        {
            try
            {
                if (billPays != null)
                {
                    if (billPays.Any(a => a.cType == "05") || billPays.Any(a => a.cType == "06"))
                    {
                        UserDialogs.Instance.Toast("您已经使用过该支付方式");
                        return;
                    }
                }
                if (DSMoney <= 0 )
                {
                    if (await UserDialogs.Instance.ConfirmAsync("已结清,是否继续收款？", "结账提示", "确定", "取消") == false)
                    {
                        return;
                    }
                }
                if (PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    return;
                }
                await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm("微信-支付宝扫码", $"收款成功后将立即结账：", DSMoney.ToString(), null, false, false).ExecResult(async re =>
                {
                    if (String.IsNullOrWhiteSpace(re))
                    {
                        await UserDialogs.Instance.AlertAsync("金额不能为空！", "付款结账", "确定");
                        return;
                    }
                    if (Convert.ToDecimal(re) <= 0)
                    {
                        await UserDialogs.Instance.AlertAsync("请输入正确的金额！", "付款结账", "确定");
                        return;
                    }
                    JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                    // After an amount above zero has been confirmed, one scan serves both flows.
                    var rw = await new MobileBarcodeScanner().Scan();
                    if (rw == null)
                    {
                        await UserDialogs.Instance.AlertAsync("没扫到支付码", "付款结账", "确定");
                    }
                    else
                    {
                        // Codes starting 10–15 go to the WX flow only when exactly 18 characters
                        // long; a 17-character code with such a prefix does nothing.
                        if ((rw.Text.StartsWith("10") || rw.Text.StartsWith("11") || rw.Text.StartsWith("12") || rw.Text.StartsWith("13") || rw.Text.StartsWith("14") || rw.Text.StartsWith("15")))
                        {
                            // This path mirrors WeChatPay_SK: a synchronous charge, then
                            // WeChatPayState every 2 s.
                            if (rw.Text.Length == 18)
                            {
                                UserDialogs.Instance.ShowLoading("正在支付");
                                var pay = DependencyService.Get<INetPay>();
                                PosInfo_NetPay Info = new PosInfo_NetPay();
                                Info.TenantID = Global.AccountInfo.TenantID;
                                Info.ZFType = "wxpay";
                                Info.SID = Global.AccountInfo.SID;
                                Info.BillTitle = "零售单";
                                var d = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
                                Info.BillCode = PosBill.BillID.ToString("N").ToString();
                                Info.CorpID = PosBill.CorpID;
                                Info.IOUID = PosBill.IOUID;
                                Info.BillDetail = "零售单明细";
                                Info.TotalMoney = Convert.ToDecimal(re);
                                Info.AuthCode = rw.Text;
                                var pr = oper.NetPay_SK(Info);
                                TimerCallback timerDelegate = new TimerCallback(WeChatPayState);
                                WXposinfo = Info;
                                WXcount = 0;
                                WXtimer = new Timer(timerDelegate, null, 0, 2000);
                            }
                        }
                        else if (rw.Text.StartsWith("25") || rw.Text.StartsWith("26") || rw.Text.StartsWith("27") || rw.Text.StartsWith("28") || rw.Text.StartsWith("29") || rw.Text.StartsWith("30"))
                        {
                            // Codes starting 25–30 with a length from 16 to 24 go to the Ali flow.
                            // Any code that matches neither branch ends silently: no loading
                            // dialog and no alert.
                            if ((rw.Text.Length >= 16 && rw.Text.Length <= 24))
                            {
                                UserDialogs.Instance.ShowLoading("正在支付");
                                var pay = DependencyService.Get<INetPay>();
                                PosInfo_NetPay Info = new PosInfo_NetPay();
                                Info.TenantID = Global.AccountInfo.TenantID;
                                Info.ZFType = "alipay";
                                Info.SID = Global.AccountInfo.SID;
                                Info.BillTitle = "零售单";
                                var d = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
                                Info.BillCode = PosBill.BillID.ToString("N").ToString();//编号采用订单号
                                Info.CorpID = PosBill.CorpID;
                                Info.IOUID = PosBill.IOUID;
                                Info.BillDetail = "零售单明细";
                                Info.TotalMoney = Convert.ToDecimal(re);
                                Info.AuthCode = rw.Text;
                                // This path mirrors AliPay_SK: the charge in a Task, and polling
                                // by AliPayState.
                                Task task1 = new Task(() =>
                                {
                                    var pr = oper.NetPay_SK(Info);
                                });
                                task1.Start();
                                TimerCallback timerDelegate = new TimerCallback(AliPayState);
                                Aliposinfo = Info;
                                Alicount = 0;
                                Alitimer = new Timer(timerDelegate, null, 0, 2000);
                            }
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "付款结账", "确定");
            }
        }
        private async void AliPay()
        {
            try
            {
                var pay = DependencyService.Get<INetPay>();
                PosInfo_NetPay Info = new PosInfo_NetPay();
                Info.TenantID = Global.AccountInfo.TenantID;
                Info.ZFType = "alipay";
                Info.SID = Global.AccountInfo.SID;
                Info.BillTitle = "零售单";
                Info.BillCode = PosBill.BillCode;
                Info.BillDetail = "零售单明细";
                Info.TotalMoney = Convert.ToDecimal(0.01);
                Info.AuthCode = "AuthCode";
                var pr = oper.NetPay_APP(Info);
                if (pr.HasError)
                {
                    await UserDialogs.Instance.AlertAsync(pr.ErrorMsg, "付款结账", "确定");
                }
                else
                {
                    var s = pay.AliPay(pr);
                    if (s.Contains("resultStatus={9000}"))
                    {
                        await SavePosBill();
                        SMoney = this.TotalMoney;
                        ReturnMoney = SMoney - YSMoney < 0 ? 0 : SMoney - YSMoney;
                        var r = oper.NetPay_OrderQuery(Info);
                    }
                }

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "付款结账", "确定");
            }
        }
        /// <summary>
        /// 其它付款
        /// </summary>
        [Reactive]
        public string OtherPay_Val { get; set; }
        /// <summary>
        /// The command parameter is the pay code placed on each other button by InitForm as
        /// BtnCmdParam.
        /// </summary>
        public Command OtherPayCommand
        {
            get => new Command((object key) =>
            {
                OtherPay(key, new EventArgs());
            });
        }
        /// <summary>
        /// 其它收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OtherPay(object sender, EventArgs e)
        {
            // Opens the generic payment page for the code the button carries; its result arrives
            // through FK_onClose.
            try
            {
                // A missing parameter is ignored.
                if (sender == null) { return; }
                string pay_code = sender.ToString();
                // A code that is not in type_keyval throws KeyNotFoundException, which ends in the
                // alert below.
                string pay_name = type_keyval[pay_code];

                PayMent_Other_page FK_page = new PayMent_Other_page(this, pay_code, pay_name);
                FK_page.onClose += FK_onClose;
                await Navigation_PushAsync(FK_page);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "付款结账", "确定");
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public async Task SavePosBill()
        {
            // Validates, builds the save request and posts it. Every exit before the final success
            // sets isCommit back to false so the cashier can try again.
            try
            {
                // Returns without a message while another save or a member repricing is running.
                if (isCommit)
                    return;
                isCommit = true;
                // At least one payment row is required.
                if (billPays == null || billPays.Count <= 0)
                {
                    await UserDialogs.Instance.AlertAsync("请选择支付方式", "单据保存", "确定");
                    isCommit = false;
                    return;
                }
                // Cash over the amount due on a sale is change, so it is taken off what was received.
                if (Math.Round(YSMoney, 2) != Math.Round(SMoney - (PosBill.isTF ? 0 : ReturnMoney), 2))
                {
                    // Check after rounding to 2 places. Example sale: 88 due and 100 cash gives 12
                    // change, and 100 − 12 = 88 passes; 80 received with no change does not. On a
                    // refund the amount received must equal the amount due on its own.
                    string amt_Txt = "单据应收金额和收款金额不一致";
                    if (PosBill.isTF)//退款
                    { 
                        amt_Txt = "单据金额和退款金额不一致"; 
                    }
                    await UserDialogs.Instance.AlertAsync(amt_Txt, "单据保存", "确定");
                    isCommit = false;
                    return;
                }
                UserDialogs.Instance.ShowLoading("正在保存...");
                SavePosBill_Params PPP = new SavePosBill_Params();
                // The bill's pay collection is replaced by one summary row that holds the total
                // received, with both of its other amounts at zero.
                PosBill.JX_POSBillPays = new ObservableCollection<JX_POSBillPay>();
                JX_POSBillPay iPayRow = new JX_POSBillPay();
                iPayRow.PBPID = Guid.NewGuid();
                iPayRow.BillID = PosBill.BillID;
                iPayRow.FKMoney = SMoney;
                iPayRow.mML = 0;
                iPayRow.mZL = 0;
                PosBill.JX_POSBillPays.Add(iPayRow);
                // On a positive total, zero and negative rows are dropped before they are sent;
                // otherwise every row is kept.
                if (PosBill.TotalMoney > 0)
                {
                    billPays = billPays.Where(w=>w.PayMoney>0).ToList();
                }
                var payRemark = "";
                // Builds a remark like "[现金]:100.00;[微信扫码]:20.00;", with amounts in "N" format,
                // which follows the current culture's separators.
                foreach(var item in billPays)
                {
                    payRemark = payRemark + "["+ item .cTypeName+"]:" +item.PayMoney.ToString("N") + ";";
                }
                PosBill.PayRemark = payRemark;
                PosBill.YSMoney = PosBill.TotalMoney;
                modstd.SetBaseParam(PPP);
                // The bill goes once as a single object and again inside the infos list below.
                PPP.Pos_Bill = JsonConvert.SerializeObject(PosBill);
                PPP.ObjectCode = "0310";
                // infos is filled in a fixed order: a one-bill list, the bill lines, the summary
                // pay row, and the detailed pay rows.
                PPP.infos = new ObservableCollection<string>();
                var SaveBills=new List<JX_XSBill_Pos>();
                SaveBills.Add(PosBill);
                PPP.infos.Add(JsonConvert.SerializeObject(SaveBills));
                PPP.infos.Add(JsonConvert.SerializeObject(PosBill.JX_XSBillBodys));
                PPP.infos.Add(JsonConvert.SerializeObject(PosBill.JX_POSBillPays));
                PPP.infos.Add(JsonConvert.SerializeObject(billPays));
                // The printing flag comes from ParamItemOper and is read both when the request is
                // built and after the reply.
                PPP.IsPrintWhenEndBill = ParamItemOper.Print_isPrint_WhenEndBill;
                var SaveBillResult = await oper.SavePosBill(PPP);
                if (SaveBillResult.errcode == Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync("单据提交成功！", "单据保存", "确定");
                    if(ParamItemOper.Print_isPrint_WhenEndBill)
                    {
                            UserDialogs.Instance.ShowLoading("正在打印");
                            // When info is "OK", each entry in infos is sent to Print_BT in turn;
                            // any other info text is shown as a message and nothing is printed.
                            if (SaveBillResult.info == "OK")
                            {
                                foreach (string pStr in SaveBillResult.infos)
                                {
                                    await Commons.Print_BT(pStr);
                                }
                            }
                            else
                            {
                                await UserDialogs.Instance.AlertAsync(SaveBillResult.info, "打印", "确定");
                            }
                    }
                    UserDialogs.Instance.HideLoading();
                    // The page is popped before SetResult(true), so the caller gets the result
                    // after the page is gone.
                    await Navigation_PopAsync();//退出
                    SetResult(true);
                    isCommit = false;
                }
                else
                {
                    // A server error keeps the page open with all payment rows in place.
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync("单据提交失败！" + SaveBillResult.errormsg, "单据保存", "确定");
                    isCommit = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "单据保存", "确定");
                isCommit = false;
            }
        }
        /// <summary>
        /// POS付款信息
        /// </summary>
        public List<JX_POSBill_Pay> billPays { get; set; }
        /// <summary>
        /// Handler shape with a success flag.
        /// </summary>
        public delegate void onCloseEventHandler(object sender, bool issuc);
        /// <summary>
        /// Upserts a payment row by cType and resums every row into SMoney. billPays holds at most
        /// one row per cType and is created by the first payment. Example: cash 50 and card 30 are
        /// recorded, then cash 60 arrives: the cash row becomes 60 and the total is 90. Called from
        /// the page handlers, the prompts and the timer pollers.
        /// </summary>
        public void UpdateMoneybyRow(JX_POSBill_Pay row)
        {
            decimal Money = 0;
            // The first row creates the list. Each stored row is a fresh object carrying the
            // bill's BillID, not the new Guid set on the incoming row.
            if (billPays == null || billPays.Count == 0)
            {
                billPays = new List<JX_POSBill_Pay>();
                var iPayRow = new JX_POSBill_Pay();
                iPayRow.BillID = PosBill.BillID;
                iPayRow.cType = row.cType;
                iPayRow.PayMoney = row.PayMoney;
                iPayRow.CardNum = row.CardNum;
                iPayRow.cTypeName = row.cTypeName;
                billPays.Add(iPayRow);
                Money = row.PayMoney;
            }
            else
            {
                // An existing row of the same type is overwritten (amount, card number, name), not
                // added to.
                bool isAdd = true;
                foreach (JX_POSBill_Pay iPayRow in billPays)
                {
                    if (iPayRow.cType == row.cType)
                    {
                        isAdd = false;
                        iPayRow.PayMoney = row.PayMoney;
                        iPayRow.CardNum = row.CardNum;
                        iPayRow.cTypeName = row.cTypeName;
                    }
                    // Money sums the rows after any overwrite, so a replaced amount counts once.
                    Money = Money + iPayRow.PayMoney;
                }
                if (isAdd)
                {
                    var iPayRow = new JX_POSBill_Pay();
                    iPayRow.BillID = PosBill.BillID;
                    iPayRow.cType = row.cType;
                    iPayRow.PayMoney = row.PayMoney;
                    iPayRow.CardNum = row.CardNum;
                    iPayRow.cTypeName = row.cTypeName;
                    billPays.Add(iPayRow);
                    Money = Money + iPayRow.PayMoney;
                }
            }
            // Refreshes each button's value text in "N" format from the rows.
            foreach (var iPayRow in billPays)
            {
                switch (iPayRow.cType)
                {
                    case "01":
                        CashPay_Val = iPayRow.PayMoney.ToString("N");
                        break;
                    case "02":
                        VIPPointsPay_Val = iPayRow.PayMoney.ToString("N");
                        break;
                    case "03":
                        BankCardPay_Val = iPayRow.PayMoney.ToString("N");
                        break;
                    case "04":
                        GiftCardPay_Val = iPayRow.PayMoney.ToString("N");
                        break;
                    // Rows 05 and 06 both write the combined button's text; with both present, the
                    // one later in the list wins.
                    case "05":
                        AliPay_SK_Val = iPayRow.PayMoney.ToString("N");
                        WeChat_ZFB_SK_Val = iPayRow.PayMoney.ToString("N");
                        break;
                    case "06":
                        WeChatPay_SK_Val = iPayRow.PayMoney.ToString("N");
                        WeChat_ZFB_SK_Val = iPayRow.PayMoney.ToString("N");
                        break;
                    case "07":
                        sqbPay_SK_Val = iPayRow.PayMoney.ToString("N");
                        break;
                    // Other codes find their slot through type_keyidx.
                    default://其它
                        foreach (KeyValuePair<string, int> item in type_keyidx)
                        {
                            if (item.Key == iPayRow.cType)
                            {
                                OtherPay_Vals[item.Value] = iPayRow.PayMoney.ToString("N");
                                // A new collection is assigned so the property itself changes and
                                // every converter binding on it is evaluated again.
                                OtherPay_Vals = new ObservableCollection<string>(OtherPay_Vals);
                                break;
                            }
                        }
                        break;
                }
            }
            // DSMoney and ReturnMoney are each clamped at zero. Example: 88 due and 100 received
            // gives DSMoney 0 and ReturnMoney 12.
            SMoney = Money;
            DSMoney = YSMoney - SMoney < 0 ? 0 : YSMoney - SMoney;
            ReturnMoney = SMoney - YSMoney < 0 ? 0 : SMoney - YSMoney;
            if (billPays != null)
            {
                // Any online row (05, 06 or 07) on a sale locks the checkout: no clearing and no
                // back action.
                if (billPays.Any(a => a.cType == "05") || billPays.Any(a => a.cType == "06")|| billPays.Any(a => a.cType == "07"))
                {
                    
                    if (!PosBill.isTF)
                    {
                        isZXZF = true;
                        isBackAction = false;
                    }
                }
            }
            // Saves automatically only when the rows add up exactly to the bill total and an
            // online payment has been taken. Example: total 88 with cash 8 and a scan for 80
            // saves; a scan for 100 on 88 does not. The save is dispatched to the main thread
            // because the pollers call this method from timer threads.
            if (Money == PosBill.TotalMoney && isZXZF)
            {
                Device.BeginInvokeOnMainThread(() => {
                    SavePosBill();
                });
            }
        }
        /// <summary>
        /// 清除结账，重新结账
        /// </summary>
        public void ClearPosPay()
        {
            // Resets all payments and totals so checkout can start over.
            try
            {
                // Refused once any online payment has been taken on a sale.
                if (isZXZF)
                {
                    UserDialogs.Instance.Toast("在线支付不能重新结账");
                    return;
                }
                // Without any row there is nothing to reset, and the totals are left as they are.
                if (billPays == null) return;
                billPays.Clear();//清除数据
                //重置汇总
                TotalMoney = PosBill.TotalMoney;
                // Totals go back to the bill's current total, which includes any member repricing.
                YSMoney = PosBill.TotalMoney;
                SMoney = 0;
                ReturnMoney = 0;
                DSMoney = YSMoney;
                //重置项
                CashPay_Val = "";
                VIPPointsPay_Val = "";//积分付款
                BankCardPay_Val = "";//银行卡付款
                GiftCardPay_Val = "";//礼品卡，储值卡
                WeChatPay_SK_Val = "";
                sqbPay_SK_Val = "";
                AliPay_SK_Val = "";
                OtherPay_Val = "";

                // One blank entry per other code, so the slot numbers in type_keyidx stay valid.
                OtherPay_Vals = new ObservableCollection<string>();
                foreach (KeyValuePair<string, int> item in type_keyidx)
                {
                    OtherPay_Vals.Add("");
                }
                WeChat_ZFB_SK_Val = "";
            }
            catch(Exception ex)
            {
                UserDialogs.Instance.AlertAsync(ex.Message, "结账提示", "确定");
            }
        }
        /// <summary>
        /// 显示付款明细
        /// </summary>
        public async void ShowPosPays()
        {
            // Lists every payment row as "name:amount元", one per line, in a single alert.
            try
            {
                string msg = "";
                // Shows nothing when no row was ever recorded; after ClearPosPay the list is empty
                // and the alert is blank.
                if(billPays ==null)
                {
                    return;
                }
                foreach(var iPayRow in billPays)
                {
                    if (msg == "")
                        msg = iPayRow.cTypeName + ":" + iPayRow.PayMoney.ToString() + "元";
                    else
                        msg = msg + Environment.NewLine + iPayRow.cTypeName + ":" + iPayRow.PayMoney.ToString() + "元";
                }
                await UserDialogs.Instance.AlertAsync(msg, "单据保存", "确定");
            }
            catch(Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "结账提示", "确定");
            }
        }
        /// <summary>
        /// 收钱吧付款
        /// </summary>
        [Reactive]
        public string sqbPay_SK_Val { get; set; }
        /// <summary>
        /// Also run from InitForm when the server names 07 as the method to start straight away.
        /// </summary>
        public Command sqbPay_SKCommand
        {
            get => new Command(() => {
                sqbPay_SK("", new EventArgs());
            });
        }
        /// <summary>
        /// Same flow as AliPay_SK, using code 07 and ZFType sqb, and it also sends the user name
        /// and store name. Refunds only record the amount entered; a sale allows one 07 row.
        /// </summary>
        private async void sqbPay_SK(object sender, EventArgs e)
        {
            try
            {
                if (PosBill.isTF)//退款结算
                {
                    if (DSMoney <= 0)
                    {
                        if (await UserDialogs.Instance.ConfirmAsync("已结清,是否继续退款？", "结账提示", "确定", "取消") == false)
                        {
                            return;
                        }
                    }
                    if (PopupNavigation.Instance.PopupStack.Count > 0)
                    {
                        return;
                    }
                    // Refund prompt, which allows zero; the row is recorded directly, without a
                    // server call.
                    await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm("收钱吧退款", "输入收钱吧实际的退款金额：", DSMoney.ToString(), null, true, false).ExecResult(async re =>
                    {
                        if (String.IsNullOrWhiteSpace(re))
                        {
                            await UserDialogs.Instance.AlertAsync("金额不能为空！", "退款", "确定");
                            return;
                        }
                        if (Convert.ToDecimal(re) < 0)
                        {
                            await UserDialogs.Instance.AlertAsync("请输入正确的金额！", "退款", "确定");
                            return;
                        }
                        JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                        payRow.BillID = Guid.NewGuid();
                        payRow.cType = "07";
                        payRow.cTypeName = "收钱吧-扫码支付";
                        payRow.PayMoney = Convert.ToDecimal(re);
                        UpdateMoneybyRow(payRow);
                    }));

                    return;
                }

                // A sale allows one 07 row, for the same replace-not-add reason as the other scan
                // methods.
                if (billPays != null)
                {
                    if (billPays.Any(a => a.cType == "07"))
                    {
                        UserDialogs.Instance.Toast("您已经使用过该支付方式");
                        return;
                    }
                }
                if (DSMoney <= 0)
                {
                    if (await UserDialogs.Instance.ConfirmAsync("已结清,是否继续收款？", "结账提示", "确定", "取消") == false)
                    {
                        return;
                    }
                }
                if (PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    return;
                }
                await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm("收钱吧扫码", $"收款成功后将立即结账：", DSMoney.ToString(), null, false, false).ExecResult(async re =>
                {
                    if (String.IsNullOrWhiteSpace(re))
                    {
                        await UserDialogs.Instance.AlertAsync("金额不能为空！", "付款结账", "确定");
                        return;
                    }

                    if (Convert.ToDecimal(re) <= 0)
                    {
                        await UserDialogs.Instance.AlertAsync("请输入正确的金额！", "付款结账", "确定");
                        return;
                    }
                    JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                    var rw = await new MobileBarcodeScanner().Scan();
                    if (rw == null)
                    {
                        await UserDialogs.Instance.AlertAsync("没扫到支付码", "付款结账", "确定");
                    }
                    else
                    {
                        UserDialogs.Instance.ShowLoading("正在支付");
                        var pay = DependencyService.Get<INetPay>();
                        PosInfo_NetPay Info = new PosInfo_NetPay();
                        Info.TenantID = Global.AccountInfo.TenantID;
                        Info.ZFType = "sqb";
                        Info.SID = Global.AccountInfo.SID;
                        Info.BillTitle = "零售单";
                        var d = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
                        Info.BillCode = PosBill.BillID.ToString("N").ToString();
                        Info.CorpID = PosBill.CorpID;
                        Info.IOUID = PosBill.IOUID;
                        Info.BillDetail = "零售单明细";
                        Info.TotalMoney = Convert.ToDecimal(re);
                        Info.UserName = Global.AccountInfo.UserName;
                        Info.StoreName = Global.AccountInfo.SName;
                        Info.AuthCode = rw.Text;
                        // The charge runs on the thread pool and its result is not read;
                        // sqbPayState decides the outcome.
                        Task task1 = new Task(() =>
                        {
                            var pr = oper.NetPay_SK(Info);
                        });
                        task1.Start();
                        // Blocks the current thread for 1.6 s before polling starts.
                        Thread.Sleep(1600);
                        TimerCallback timerDelegate = new TimerCallback(sqbPayState);
                        sqbposinfo = Info;
                        sqbcount = 0;
                        // First poll at once, then one every 2 s.
                        sqbtimer = new Timer(timerDelegate, null, 0, 2000);
                    }
                }));

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "付款结账", "确定");
            }
        }
        /// <summary>
        /// Polls the sqb order. Unlike the other pollers, error results are told apart by ErrorMsg:
        /// CREATED and UPAY_ORDER_NOT_EXISTS keep polling with the waiting text, while PAY_CANCELED
        /// and every other error alert and stop. A non-error SUCCESS records a 07 row for the
        /// amount sent.
        /// </summary>
        public void sqbPayState(object obj)
        {
            sqbcount++;
            var r = oper.NetPay_OrderQuery(sqbposinfo);
            if (r.HasError)
            {
                if(r.ErrorMsg!="PAY_CANCELED")
                {
                    // Both waiting states show the waiting text once and then keep polling.
                    if (r.ErrorMsg == "CREATED")
                    {
                        if (!sqb_iswait)
                        {
                            sqbLoadMsg = "等待用户付款";
                            UserDialogs.Instance.ShowLoading(sqbLoadMsg);
                            sqb_iswait = true;
                        }
                    }
                    else if (r.ErrorMsg == "UPAY_ORDER_NOT_EXISTS")
                    {
                        if (!sqb_iswait)
                        {
                            sqbLoadMsg = "等待用户付款";
                            UserDialogs.Instance.ShowLoading(sqbLoadMsg);
                            sqb_iswait = true;
                        }
                    }
                    else
                    {
                        // Any other error ends the poll with an alert and records no row.
                        sqbPayLast++;
                        sqbcount = 0;
                        sqb_iswait = false;
                        UserDialogs.Instance.HideLoading();
                        UserDialogs.Instance.Alert(r.ErrorMsg, "付款结账", "确定");
                        sqbtimer.Dispose();
                    }
                }
                else
                {
                    sqbPayLast++;
                    sqbcount = 0;
                    sqb_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(r.ErrorMsg, "付款结账", "确定");
                    sqbtimer.Dispose();
                }

            }
            else
            {
                // A non-error result with any message other than SUCCESS keeps polling.
                if (r.SuccessMsg == "SUCCESS")
                {
                    JX_POSBill_Pay payRow = new JX_POSBill_Pay();
                    payRow.BillID = Guid.NewGuid();
                    payRow.cType = "07";
                    payRow.cTypeName = "收钱吧-扫码支付";
                    payRow.PayMoney = sqbposinfo.TotalMoney;
                    sqbcount = 0;
                    sqb_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    sqbtimer.Dispose();
                    UpdateMoneybyRow(payRow);
                    return;
                }
            }
            // The period becomes 5 s at the 15th tick, with an immediate extra tick.
            if (sqbcount == 15)
            {
                sqbtimer.Change(0, 5000);
            }
            // This poller allows 21 ticks: about 28 s at 2 s, then ticks at 28, 33, 38, 43, 48 and
            // 53 s. At that point it stops silently, without a row.
            if (sqbcount > 20)
            {
                sqbcount = 0;
                sqb_iswait = false;
                UserDialogs.Instance.HideLoading();
                sqbtimer.Dispose();
            }
        }
    }
}

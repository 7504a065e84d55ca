using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using renvilix;
using selvoro;
using selvoro.Controls;
using lanreren.Interfaces;
using norsatro;
using norsatro.Models;
using norsatro.Style_bind;
using welmerio;
using welmerio.PosService;
using Newtonsoft.Json;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using ZXing;
using static norsatro.DataOper;

namespace lanreren.Views
{
    public class pos_vm : MX_BaseViewModel
    {

        public override void OnAppearing()
        {
            base.OnAppearing();
        }

        public async void _OnAppearing()
        {
            // If a wallet payment is still being polled, its loading message is shown again when
            // the page reappears.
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

            var pa = new Param_Base();
            modstd.SetBaseParam(pa);
            // The pay models are loaded here and again in AddInv if still null. A failed call
            // leaves them null.
            var re = await oper.GetPayModels(pa);
            if (re.errcode == 0)
            {
                _PayModels = JsonConvert.DeserializeObject<Dictionary<string, string>>(re.info);
            }
        }



        private List<mx_PopupMenu.ToolbarItemModel> toolbarList = new List<mx_PopupMenu.ToolbarItemModel>();

        private Color[] select_bgColors = new Color[] { Color.White, Color.FromHex("#FFE38D") };
        style_bind bdStyle = new style_bind { select_bgColor = Color.Red };

        private string WXLoadMsg = "正在支付";
        private string AliLoadMsg = "正在支付";
        private string sqbLoadMsg = "正在支付";

        private mx_PopupMenu _popupMenu;
        private bool isCommit;
        

        public pos_vm(string _Title)
        {
            AreChangeNotificationsEnabled();
            IsFirst = true;
            Title = _Title;

            Title_bgcolor = Color.FromHex("#2196F3");

            CanLoadMore = false;

            VMember = null;

            IsShowListView = true;

            LoadStatus = LoadMoreStatus.StatusDefault;

            PosBill = new JX_XSBill_Pos();


            LV_BillBodys = new LoadMoreListView();
            LV_BillBodys.ItemSelected += LV_BillBodys_ItemSelected;

            YSText = "应收：";
            if (PosBill.isTF)
            {
                YSText = "退款：";
            }

            toolbarList = new List<mx_PopupMenu.ToolbarItemModel>
            {
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "编辑单价", SelectedCmd = EditPriceCommand,Mid=0,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "编辑数量", SelectedCmd = EditQuantityCommand,Mid=1,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "单行打折", SelectedCmd = EditDisCommand,Mid=2,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "整单打折", SelectedCmd = EditAllDisCommand,Mid=3,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "删除行", SelectedCmd = DelRowCommand,Mid=4,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "删除全部", SelectedCmd = DelAllCommand,Mid=5,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "选择会员", SelectedCmd = HYCommand,Mid=6,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "挂单", SelectedCmd = GDCommand,Mid=7,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "解挂", SelectedCmd = JGCommand,Mid=8,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "赠品", SelectedCmd = ZPCommand,Mid=9,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "退货模式", SelectedCmd = THCommand,Mid=10,
                },
                new mx_PopupMenu.ToolbarItemModel
                {
                    Icon = fonts.IconFonts.shenqing, MenuText = "取货码核销", SelectedCmd = QHMHXCommand,Mid=11,
                }
            };
        }

        public static bool isCanTuiHuo = true;
        public static bool isFromBillInfo = false;
        public static JX_XSBill_Pos TuiHuoBill = null;
        public static ServerOper oper = new ServerOper();
        public static bool IsFirst = true;
        public static bool isOpenInvRef = false;

        #region 扫描器和小票打印



        private IScanPda ISP;
        private bool isInit_ISP = false;
        /// <summary>
        /// Scanner versions 2 and 4 use the dependency scanner with different device names. Other
        /// versions leave the scanner uninitialised.
        /// </summary>
        public void InitScanAndPrint()
        {
            if (ParamItemOper.Scan_DeviceVersion == 2)
            {
                try
                {
                    ISP = DependencyService.Get<IScanPda>();
                    ISP.initDev("LanC_S60");
                    isInit_ISP = true;
                }
                catch (Exception)
                {
                    UserDialogs.Instance.Toast("扫描设备初始化失败，请在系统设置中重新设置扫描");
                }
            }
            else
            if (ParamItemOper.Scan_DeviceVersion == 4)
            {
                try
                {
                    ISP = DependencyService.Get<IScanPda>();
                    ISP.initDev("ZX");
                    isInit_ISP = true;
                }
                catch (Exception)
                {
                    UserDialogs.Instance.Toast("扫描设备初始化失败，请在系统设置中重新设置扫描");
                }
            }


        }

        /// <summary>
        /// Scanner shutdown errors are ignored so that closing the scanner never raises.
        /// </summary>
        public void AfterScan()
        {
            if (isInit_ISP)
            {
                try
                {
                    ISP.StopScan();
                    ISP.Scaned();
                    ISP.CloseScan();
                }
                catch (Exception)
                {
                }
            }
        }
        private async Task OpenScan()
        {
            try
            {
                if (ParamItemOper.Scan_DeviceVersion == 3)
                {
                    PromptResult result = null;
                    // Bluetooth scanning keeps prompting until the user cancels. Each non-blank
                    // entry is added as a scanned code.
                    do
                    {
                        result = await UserDialogs.Instance.PromptAsync("请确保蓝牙开启，并连接到手持设备", "蓝牙扫描", "确定", "取消");
                        if (!string.IsNullOrWhiteSpace(result.Text))
                        {
                            await AddInv(result.Text);
                        }
                    } while (result != null && result.Ok);
                }
                else
                {
                    if (isInit_ISP)
                    {
                        // Hardware scanners are reset and reopened each time. Each code read calls
                        // AddInv without waiting for it to finish.
                        ISP.ResetScan();
                        ISP.OpenScan();
                        ISP.Scaning(code =>
                        {
                            AddInv(code);
                        });
                    }
                    else
                    {
                        await UserDialogs.Instance.AlertAsync("初始化失败，请尝试重新打开应用", "打开失败", "确定");
                    }
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "打开失败", "确定");
            }
        }

        #endregion

        public override void OnDisappearing()
        {
            #region 关闭扫描，停止

            // The scanner is stopped and closed whenever the page disappears.
            if (isInit_ISP)
            {
                try
                {
                    ISP.StopScan();
                    ISP.Scaned();
                    ISP.CloseScan();
                }
                catch (Exception)
                {
                }
            }

            #endregion

            base.OnDisappearing();
        }


        public async Task initForm()
        {

            try
            {

                IsShowPic = ParamItemOper.Set_isShowPic;
                if (IsShowPic)
                {
                    grid_col = 1; grid_colspan = 1;
                }
                else
                {
                    grid_col = 0; grid_colspan = 2;
                }

                // The scanner menu entry (Mid 12) exists only for devices other than version 1. It
                // is added at most once.
                if (ParamItemOper.Scan_DeviceVersion != 1)
                {
                    if (!toolbarList.Any(a => a.Mid == 12))
                    {
                        toolbarList.Add(new mx_PopupMenu.ToolbarItemModel
                        {
                            Icon = fonts.IconFonts.scan,
                            MenuText = "打开扫描",
                            SelectedCmd = OpenScanCommand,
                            Mid = 12,
                        });
                    }
                }
                else
                {
                    if (toolbarList.Any(a => a.Mid == 12))
                    {
                        toolbarList.RemoveAt(12);
                    }
                }

                // The return bill is built only once per source bill: isCanTuiHuo is cleared at
                // the end, and IsFirst limits the server call to the first visit.
                if (isCanTuiHuo && isFromBillInfo && TuiHuoBill != null)
                {
                    //退货来的请求调拨单
                    if (IsFirst)
                    {
                        var pa = new GetNewPosBill_Params();
                        modstd.SetBaseParam(pa);

                        pa.PUName = Global.AccountInfo.UserName;
                        pa.ObjectCode = "0310";
                        var re = await oper.GetNewPosBill(pa);
                        if (re.errcode != Pos_App_ErrorCode.OK)
                        {
                            throw new Exception(re.errormsg);
                        }
                        else
                        {
                            PosBill = JsonConvert.DeserializeObject<JX_XSBill_Pos>(re.info);
                        }
                        IsFirst = false;
                    }
                    #region SetUi
                    Title = "零售开单-退货";
                    YSText = "退款：";
                    Title_bgcolor = Color.FromHex("#cecece");

                    toolbarList.First(f => f.Mid == 10).MenuText = "销售模式";
                    #endregion
                    // BillType 2 with isTF marks the bill as a return, which also stops AddInv
                    // treating codes as payments.
                    PosBill.BillType = 2;
                    PosBill.isTF = true;
                    IsShowNoData = false;

                    List<JX_XSBillBody_Pos> pList = new List<JX_XSBillBody_Pos>();
                    foreach (var item in TuiHuoBill.JX_XSBillBodys)
                    {
                        pList.Add(new JX_XSBillBody_Pos
                        {
                            TenantID = item.TenantID,
                            TagID = Guid.NewGuid(),
                            InvID = item.InvID,
                            InvCode = item.InvCode,
                            BarCode = item.BarCode,
                            InvName = item.InvName,
                            Std = item.Std,
                            Place = item.Place,
                            SecUnit = string.IsNullOrWhiteSpace(item.SecUnit) ? item.cUnit : item.SecUnit,
                            F_Unit = string.IsNullOrWhiteSpace(item.SecUnit) ? item.cUnit : item.SecUnit,
                            CorventNum = Convert.ToDecimal(item.CorventNum),
                            SNType = item.SNType,
                            isPCM = item.isPCM,
                            isUseProperty = item.isUseProperty,
                            CKPosPrice = Convert.ToDecimal(item.CKPosPrice),
                            cUnit = item.cUnit,
                            F_Quantity = item.F_Quantity,
                            SNCode = item.SNCode,
                            PCID = item.PCID,
                            PCCode = item.PCCode,
                            InvPGID = item.InvPGID,
                            InvPGName = item.InvPGName,
                            iType = item.iType,
                            ICUID = item.ICUID,
                            ICName = item.ICName,
                            Brand = item.Brand,
                            Company = item.Company,
                            PosPriceType = item.PosPriceType,

                            isZP = false,
                            iOrder = 1,

                            XCNum = null,
                            isShow = true,
                            BillBodyID = Guid.NewGuid(),

                            TCBodyID = null,
                            isTC = false,
                            isTCB = false,

                            SF_Quantity = 1,
                            isCX = false,
                            F_Price = item.F_Price,
                            DisPercent = item.DisPercent
                        });
                    }
                    // Loading runs while isCommit is set, so the loading dialog shows for the
                    // whole rebuild.
                    await ((Func<Task>)(async () =>
                    {
                        isCommit = true;
                        UserDialogs.Instance.ShowLoading("正在加载");

                        Dictionary<Guid, decimal> dispercents = new Dictionary<Guid, decimal>();
                        Dictionary<Guid, decimal> f_prices = new Dictionary<Guid, decimal>();

                        foreach (var row in pList.OrderBy(o => o.iOrder))
                        {
                            // The returned bill's discount and price are kept here for the same
                            // reason as when resuming a held bill. They are restored after
                            // repricing, and unlike there the price is restored unconditionally.
                            decimal dis = row.DisPercent;
                            decimal price = row.F_Price;

                            AddOneLineFromBar(row);

                            if (listview_SelectedItem != null)
                            {
                                ((JX_XSBillBody_Pos)listview_SelectedItem).SetColors(false);
                            }
                            listview_SelectedItem = row;
                            row.SetColors(true);

                            dispercents.Add(row.BillBodyID, dis);
                            f_prices.Add(row.BillBodyID, price);
                        }

                        await GetKC_InvRDisPrice(PosBill.JX_XSBillBodys.ToList());

                        foreach (var body in PosBill.JX_XSBillBodys)
                        {
                            if (dispercents.Any(a => a.Key == body.BillBodyID))
                            {
                                body.DisPercent = dispercents[body.BillBodyID];
                                body.CountJX_BillBodys("DisPercent");
                            }
                            if (f_prices.Any(a => a.Key == body.BillBodyID))
                            {
                                body.F_Price  = f_prices[body.BillBodyID];
                                body.CountJX_BillBodys("F_Price");
                            }
                        }

                        Total();
                        UserDialogs.Instance.HideLoading();
                        isCommit = false;
                    }))();

                    isCanTuiHuo = false;
                }
            }
            catch (Exception ex)
            {
                isCommit = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "开单", "确定");
            }
        }

        public bool isshow = false;
        /// <summary>
        /// The first call shows a busy message and disposes the Alipay timer. Later calls do
        /// nothing until isshow is reset.
        /// </summary>
        public void obj(object obj)
        {
            if (!isshow)
            {
                UserDialogs.Instance.ShowLoading("在忙");
                isshow = true;
                Alitimer.Dispose();
            }
        }
        private bool isOpenToolbar = false;
        public async Task ToolbarItemCmd()
        {
            try
            {
                // This flag stops a second tap from opening a second menu while one is being
                // pushed.
                if (isOpenToolbar)
                {
                    return;
                }
                isOpenToolbar = true;
                _popupMenu = new mx_PopupMenu(toolbarList);
                await PopupNavigation.Instance.PushAsync(_popupMenu);

                isOpenToolbar = false;
            }
            catch (Exception ex)
            {
                isOpenToolbar = false;
                UserDialogs.Instance.Alert(ex.Message, "错误提示");
            }
        }

        private async Task Scan()
        {
            try
            {
                bool bresult = await modstd.CheckPerssion_Camera();
                if (bresult)
                {
                    var of = new quadatia.ZXingScanOverlayOptions
                    {
                        ScanColor = Color.Green,
                        ShowFlash = true,
                        TopText = "请将商品码对准中间扫码框",
                        BottomText = "我是IBU",
                        isSign = ParamItemOper.ScanDefModel_Camera_isSingle,
                        isCanSetSign = true
                    };

                    var csPage = new quadatia.mx_ScanBar(of);
                    csPage.OnScanResult = new Action<Result>(async (Result res) =>
                     {
                         csPage.ShowResult = "";
                         await AddInv(res.Text, csPage);
                     });
                    await Navigation_PushAsync(csPage);

                }
                else
                {
                    UserDialogs.Instance.Alert("请允许应用使用相机", "提示", "确定");
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单", "确定");
            }
        }

        private async Task Add()
        {
            try
            {
                // While the item picker is already open, taps are ignored, and any popups are
                // closed before navigating.
                if (isOpenInvRef)
                {
                    return;
                }

                if (PopupNavigation.Instance.PopupStack.Count > 0)
                {
                    await PopupNavigation.Instance.PopAllAsync();
                }

                await Navigation_PushAsync(new InvRef_vm(false).ExecResult(async (tresult) =>
                {
                    isCommit = true;
                    List<JX_XSBillBody_Pos> pList = tresult.Select(s => new JX_XSBillBody_Pos
                    {
                        TenantID = s.InvView.TenantID,
                        TagID = Guid.NewGuid(),
                        InvID = s.InvID,
                        InvCode = s.InvCode,
                        BarCode = s.InvView.BarCode,
                        InvName = s.InvName,
                        Std = s.Std,
                        Place = s.InvView.Place,
                        SecUnit = string.IsNullOrWhiteSpace(s.InvView.SecUnit) ? s.InvView.cUnit : s.InvView.SecUnit,
                        F_Unit = string.IsNullOrWhiteSpace(s.InvView.SecUnit) ? s.InvView.cUnit : s.InvView.SecUnit,
                        CorventNum = Convert.ToDecimal(s.InvView.CorventNum),
                        SNType = s.SNType,
                        isPCM = s.isPC,
                        isUseProperty = s.isPG,
                        CKPosPrice = Convert.ToDecimal(s.CKPosPrice),
                        cUnit = s.cUnit,
                        F_Quantity = s.PG_Quantity,
                        SNCode = s.SNCode,
                        PCID = s.PCID,
                        PCCode = s.PCCode,
                        InvPGID = s.InvPGID,
                        InvPGName = s.InvPGName,
                        iType = s.InvView.iType,
                        ICUID = s.ICUID,
                        ICName = s.InvView.ICName,
                        Brand = s.InvView.Brand,
                        Company = s.InvView.Company,
                        PosPriceType = s.InvView.PosPriceType,

                        isZP = false,
                        iOrder = 1,

                        XCNum = null,
                        isShow = true,
                        BillBodyID = Guid.NewGuid(),

                        TCBodyID = null,
                        isTC = false,
                        isTCB = false,

                        SF_Quantity = 1,
                        isCX = false,

                        Picture = s.ImageUrl
                    }).ToList();

                    // Rows with an SN code get the alternate colour. The last added row becomes
                    // the selection.
                    foreach (var row in pList.OrderBy(o => o.iOrder))
                    {
                        AddOneLineFromBar(row);

                        if (!string.IsNullOrWhiteSpace(row.SNCode))
                        {
                            row.SetColors2(true);
                        }
                        else
                        {
                            row.SetColors2(false);
                        }

                        if (listview_SelectedItem != null)
                        { ((JX_XSBillBody_Pos)listview_SelectedItem).SetColors(false); }

                        listview_SelectedItem = row;
                        row.SetColors(true);
                    }
                    await GetKC_InvRDisPrice(pList);

                    Total();
                    ((LoadMoreListView)viewPage.FindByName("lvbodys")).ScrollTo(this.listview_SelectedItem, ScrollToPosition.MakeVisible, true);

                    isOpenInvRef = false;
                    isCommit = false;
                }));
            }
            catch (Exception ex)
            {
                isCommit = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "商品参照", "确定");
            }
        }

        public async Task NewBill()
        {
            try
            {
                totalNum = "0";
                UserDialogs.Instance.ShowLoading("正在加载");
                var pa = new GetNewPosBill_Params();
                modstd.SetBaseParam(pa);

                pa.PUName = Global.AccountInfo.UserName;
                pa.ObjectCode = "0310";
                var re = await oper.GetNewPosBill(pa);
                if (re.errcode != Pos_App_ErrorCode.OK)
                {
                    throw new Exception(re.errormsg);
                }
                // When the screen was opened from bill info, the fetched bill is ignored and the
                // current bill and member stay as they are.
                if (!isFromBillInfo)
                {
                    PosBill = JsonConvert.DeserializeObject<JX_XSBill_Pos>(re.info);

                    IsShowNoData = true;
                    isCanTuiHuo = true;

                    #region SetUi

                    Title = "零售开单";
                    YSText = "应收：";
                    Title_bgcolor = Color.FromHex("#2196F3");

                    toolbarList.First(f => f.Mid == 10).MenuText = "退货模式";
                    #endregion

                    listview_SelectedItem = null;
                    VMember = null;
                    SelectVM_VMCode = "无会员";
                    SelectVM_YE = 0;
                    SelectVM_JF = 0;
                }
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单");
            }
        }

        private async Task SelectItemCmd(object btn)
        {
            try
            {


                if (listview_SelectedItem != null)
                { ((JX_XSBillBody_Pos)listview_SelectedItem).SetColors(false); }

                listview_SelectedItem = btn;
                ((JX_XSBillBody_Pos)btn).SetColors(true);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示", "确定");
            }
        }

        private async Task Commit()
        {
            try
            {
                // isCommit stops a second checkout while one is in progress, and the bill must
                // have rows.
                if (isCommit)
                {
                    return;
                }
                isCommit = true;

                if (PosBill.JX_XSBillBodys == null || PosBill.JX_XSBillBodys.Count == 0)
                {
                    await UserDialogs.Instance.AlertAsync("你还未对零售单添加商品", "新增零售单", "确定");
                    isCommit = false;
                    return;
                }

                if (VMember != null)
                {
                    PosBill.VMID = VMember.VMID;
                }
                await Navigation_PushAsync(new Cashier_vm(this, "收银").ExecResult((re) =>
                {
                    // Only a successful checkout clears the bill-info source and starts a new
                    // bill.
                    if (re)
                    {
                        isFromBillInfo = false;
                        NewBill();
                    }
                }));

                isCommit = false;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单", "确定");
                isCommit = false;
            }
        }

        private async void Cashier_onClose(object sender, bool issuc)
        {
            try
            {
                if (issuc)
                {
                    NewBill();
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单", "确定");
            }
        }

        private Dictionary<string, string> _PayModels;
        private Timer WXtimer;
        private PosInfo_NetPay WXposinfo;
        private int WXcount = 0;
        private int WXPayLast = 0;
        private bool WX_iswait = false;
        private int WXPaid = 0;

        private Timer Alitimer;
        private PosInfo_NetPay Aliposinfo;
        private int Alicount = 0;
        private int AliPayLast = 0;
        private bool AliPay_iswait = false;
        private int AliPaid = 0;

        private System.Threading.Timer sqbtimer;
        private PosInfo_NetPay sqbposinfo;
        private int sqbcount = 0;
        private int sqbPayLast = 0;
        private bool sqb_iswait = false;
        private int sqbPaid = 0;


        public async Task AddInv(string InvCode, quadatia.mx_ScanBar scanpg = null)
        {
            try
            {
                isCommit = true;
                #region 收钱
                var pa = new Param_Base();
                modstd.SetBaseParam(pa);

                if (_PayModels == null)
                {
                    // 加载扫码支付方式
                    var re = await oper.GetPayModels(pa);
                    if (re.errcode != 0)
                    {
                        await UserDialogs.Instance.AlertAsync(re.errormsg);
                        isCommit = false;
                        return;
                    }
                    // 设置支付方式、刷新
                    _PayModels = JsonConvert.DeserializeObject<Dictionary<string, string>>(re.info);
                }

                Dictionary<string, string> PayModels = _PayModels;

                // 是否是操作退单
                if (PosBill.TotalMoney > 0 && (!PosBill.isTF))
                {
                    if (PayModels.Any(a => a.Key == "07"))
                    {
                        if (InvCode.Length >= 16 && InvCode.Length <= 24)
                        {
                            // This and the next two blocks try the scanned code as a wallet
                            // payment code before looking it up as goods. Each block applies only
                            // when its pay model key is enabled and the code's length and leading
                            // digits fit that wallet.
                            if (InvCode.StartsWith("10") || InvCode.StartsWith("11") || InvCode.StartsWith("12")
                           || InvCode.StartsWith("13") || InvCode.StartsWith("14") || InvCode.StartsWith("15")
                           || InvCode.StartsWith("25") || InvCode.StartsWith("26") || InvCode.StartsWith("27")
                           || InvCode.StartsWith("28") || InvCode.StartsWith("29") || InvCode.StartsWith("30"))
                            {
                                {
                                    UserDialogs.Instance.ShowLoading("正在支付");

                                    var pay = DependencyService.Get<Interfaces.INetPay>();
                                    PosInfo_NetPay Info = new PosInfo_NetPay();
                                    Info.TenantID = Global.AccountInfo.TenantID;
                                    Info.ZFType = "sqb";
                                    Info.SID = Global.AccountInfo.SID;
                                    Info.BillTitle = "零售单";
                                    Info.BillCode = PosBill.BillID.ToString("N");
                                    Info.CorpID = PosBill.CorpID;
                                    Info.IOUID = PosBill.IOUID;
                                    Info.BillDetail = "零售单明细";
                                    Info.TotalMoney = Convert.ToDecimal(PosBill.TotalMoney);
                                    Info.UserName = Global.AccountInfo.UserName;
                                    Info.StoreName = Global.AccountInfo.SName;
                                    Info.AuthCode = InvCode;

                                    // The pay request runs on its own task, and the wait gives it
                                    // time to reach the server before the first status query.
                                    Task task1 = new Task(() => { oper.NetPay_SK(Info); });
                                    task1.Start();
                                    Thread.Sleep(1600);

                                    var callback = new TimerCallback(sqbPayState);
                                    sqbposinfo = Info;
                                    sqbcount = 0;
                                    sqbPaid = 0;
                                    // Polling starts at once and repeats every 2 s. The state
                                    // lives in fields, so only one payment of each kind can be
                                    // tracked at a time.
                                    sqbtimer = new System.Threading.Timer(callback, null, 0, 2000);

                                    isCommit = false;
                                    return;
                                }

                            }

                        }
                    }

                    if (PayModels.Any(a => a.Key == "06"))
                    {
                        if (InvCode.Length == 18)
                        {
                            if (InvCode.StartsWith("10") || InvCode.StartsWith("11") || InvCode.StartsWith("12")
                           || InvCode.StartsWith("13") || InvCode.StartsWith("14") || InvCode.StartsWith("15"))
                            {

                                var pay = DependencyService.Get<Interfaces.INetPay>();

                                PosInfo_NetPay Info = new PosInfo_NetPay();
                                Info.TenantID = Global.AccountInfo.TenantID;
                                Info.ZFType = "wxpay";
                                Info.SID = Global.AccountInfo.SID;
                                Info.BillTitle = "零售单";
                                Info.BillCode = PosBill.BillID.ToString("N");
                                Info.CorpID = PosBill.CorpID;
                                Info.IOUID = PosBill.IOUID;
                                Info.BillDetail = "零售单明细";
                                Info.TotalMoney = Convert.ToDecimal(PosBill.TotalMoney);
                                Info.AuthCode = InvCode;

                                // This request is awaited synchronously on the calling thread
                                // before the timer starts, unlike the other two wallets.
                                oper.NetPay_SK(Info);

                                var callback = new TimerCallback(WeChatPayState);
                                WXposinfo = Info;
                                WXcount = 0;
                                WXPaid = 0;
                                WXtimer = new System.Threading.Timer(callback, null, 0, 2000);

                                isCommit = false;
                                return;

                            }


                        }
                    }
                    if (PayModels.Any(a => a.Key == "05"))
                    {
                        if (InvCode.Length >= 16 && InvCode.Length <= 24)
                        {
                            if (InvCode.StartsWith("25") || InvCode.StartsWith("26") || InvCode.StartsWith("27")
                            || InvCode.StartsWith("28") || InvCode.StartsWith("29") || InvCode.StartsWith("30"))
                            {
                                UserDialogs.Instance.ShowLoading("正在支付");

                                var pay = DependencyService.Get<Interfaces.INetPay>();
                                PosInfo_NetPay Info = new PosInfo_NetPay();

                                Info.TenantID = Global.AccountInfo.TenantID;
                                Info.ZFType = "alipay";
                                Info.SID = Global.AccountInfo.SID;
                                Info.BillTitle = "零售单";
                                Info.BillCode = PosBill.BillID.ToString("N");
                                Info.CorpID = PosBill.CorpID;
                                Info.IOUID = PosBill.IOUID;
                                Info.BillDetail = "零售单明细";
                                Info.TotalMoney = Convert.ToDecimal(PosBill.TotalMoney);
                                Info.AuthCode = InvCode;

                                Task task1 = new Task(() => { oper.NetPay_SK(Info); });
                                task1.Start();

                                var callback = new TimerCallback(AliPayState);
                                Aliposinfo = Info;
                                Alicount = 0;
                                AliPaid = 0;
                                Alitimer = new System.Threading.Timer(callback, null, 0, 2000);

                                isCommit = false;
                                return;
                            }

                        }
                    }
                }
                #endregion

                var InvParm = new GetInvByCode_Params();
                modstd.SetBaseParam(InvParm);
                InvParm.InvCode = InvCode;

                var reList = await oper.GetInv_New(InvParm);
                if (reList.errcode == Pos_App_ErrorCode.Inv_NoFind)
                {
                    await UserDialogs.Instance.AlertAsync(reList.errormsg, InvCode, "确定");
                    isCommit = false;
                    return;
                }
                if (reList.errcode != Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(reList.errormsg, "存货快查", "确定");
                    isCommit = false;
                    return;
                }

                var re2 = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(reList.info);
                // Only exactly one match is accepted. Both zero and several results show "not
                // found".
                if (re2.Count <= 0 || re2.Count > 1)
                {
                    await UserDialogs.Instance.AlertAsync("没找到你所要查找的存货", "存货快查", "确定");
                    isCommit = false;
                    return;
                }

                List<JX_XSBillBody_Pos> invList = JsonConvert.DeserializeObject<List<JX_XSBillBody_Pos>>(reList.info);
                JX_XSBillBody_Pos Inv = invList[0];


                var isUseProperty = Inv.isUseProperty != null ? Inv.isUseProperty.Value : false;
                // An item that uses property groups must be scanned by its property barcode, which
                // carries InvPGID. A plain item code is refused.
                if (isUseProperty)
                {
                    //存货使用属性组，判断是否使用 扫描属性条码带出数据
                    if (Inv.InvPGID == null)
                    {
                        //存货使用属性组，判断是否使用 扫描属性条码带出数据
                        await UserDialogs.Instance.AlertAsync("请扫描存货的辅助属性条码", "存货快查", "确定");
                        isCommit = false;
                        return;
                    }
                }

                // Null fields on the scanned item act as wildcards. An existing row matches when
                // item ID and every non-null unit, group, batch and SN agree.
                var matNo = PosBill.JX_XSBillBodys.FirstOrDefault(x =>
                    (x.InvID == Inv.InvID) && (Inv.ICUID == null || x.ICUID == Inv.ICUID) && (Inv.InvPGID == null || x.InvPGID == Inv.InvPGID)
                    && (Inv.PCID == null || x.PCID == Inv.PCID) && (Inv.SNCode == null || (x.SNCode != null && x.SNCode.Contains(Inv.SNCode))));

                if (matNo == null)
                {
                    var newRow = new JX_XSBillBody_Pos()
                    {
                        TenantID = Global.AccountInfo.TenantID,
                        CorpID = PosBill.CorpID,
                        BillID = PosBill.BillID,
                        BillBodyID = Guid.NewGuid(),//不加后台可能会检查回话影响

                        InvID = Inv.InvID,
                        InvCode = Inv.InvCode,
                        InvName = Inv.InvName,

                        Std = Inv.Std,

                        F_Quantity = 1,
                        F_Unit = Inv.SecUnit,
                        F_Price = Inv.PosPrice == null ? 0 : Inv.PosPrice.Value
                    };
                    // The first picture becomes the row image. An empty picture list leaves it
                    // null.
                    newRow.Picture = Inv.picUrls.Count > 0 ? Inv.picUrls[0] : null;
                    // The next order is max + 1, for example 1, 2, 4 gives 5. An empty bill starts
                    // at 1.
                    newRow.iOrder = PosBill.JX_XSBillBodys.Count == 0 ? 1 : PosBill.JX_XSBillBodys.Max(x => x.iOrder) + 1;
                    newRow.DisPercent = 100;
                    newRow.BarCode = Inv.BarCode;
                    newRow.Place = Inv.Place;
                    newRow.SecUnit = string.IsNullOrWhiteSpace(Inv.SecUnit) ? Inv.cUnit : Inv.SecUnit;
                    newRow.CorventNum = Convert.ToDecimal(Inv.CorventNum);
                    newRow.SNType = Inv.SNType;
                    newRow.isPCM = Inv.isPCM;
                    newRow.isUseProperty = Inv.isUseProperty;
                    newRow.CKPosPrice = Convert.ToDecimal(Inv.CKPosPrice);
                    newRow.cUnit = Inv.cUnit;
                    newRow.SNCode = Inv.SNCode;
                    newRow.PCID = Inv.PCID;
                    newRow.PCCode = Inv.PCCode;
                    newRow.InvPGID = Inv.InvPGID;
                    newRow.InvPGName = Inv.InvPGName;
                    newRow.iType = Inv.iType;
                    newRow.ICUID = Inv.ICUID;
                    newRow.ICName = Inv.ICName;
                    newRow.Brand = Inv.Brand;
                    newRow.Company = Inv.Company;
                    newRow.PosPriceType = Inv.PosPriceType;

                    newRow.isZP = false;

                    newRow.XCNum = null;
                    newRow.isShow = true;

                    newRow.TCBodyID = null;
                    newRow.isTC = false;
                    newRow.isTCB = false;

                    newRow.SF_Quantity = 1;
                    newRow.isCX = false;

                    newRow.CountJX_BillBodys("F_Quantity");

                    PosBill.JX_XSBillBodys.Add(newRow);
                    if (listview_SelectedItem != null)
                    { ((JX_XSBillBody_Pos)listview_SelectedItem).SetColors(false); }
                    listview_SelectedItem = newRow;
                    newRow.SetColors(true);
                }
                else
                {
                    // SN items count one per code. A code already on the row is ignored, and a new
                    // one is appended with a comma.
                    if (!string.IsNullOrWhiteSpace(matNo.SNCode))
                    {
                        //存货如果有SN码那么就不存在扫重复

                        if (matNo.SNCode.Contains(Inv.SNCode))
                        {
                            isCommit = false;
                            return;
                        }
                        else
                        {
                            matNo.SNCode = matNo.SNCode + "," + Inv.SNCode;
                        }
                    }
                    matNo.F_Quantity += 1;

                    if (listview_SelectedItem != null)
                    { ((JX_XSBillBody_Pos)listview_SelectedItem).SetColors(false); }
                    listview_SelectedItem = matNo;
                    matNo.SetColors(true);
                }

                await GetKC_InvRDisPrice(PosBill.JX_XSBillBodys.ToList());

                Total();
                ((LoadMoreListView)viewPage.FindByName("lvbodys")).ScrollTo(this.listview_SelectedItem, ScrollToPosition.MakeVisible, true);

                isCommit = false;

                // When called from the camera page, it shows what was read and which row it went
                // to.
                if (scanpg != null)
                {
                    var boyd = (JX_XSBillBody_Pos)listview_SelectedItem;

                    var msg = boyd.InvName + " " + boyd.InvCode + " " + boyd.InvPGName + " " + boyd.PCCode + " " + boyd.SNCode;
                    scanpg.ShowResult = "读取到条码：" + InvCode + Environment.NewLine + "已添加：" + msg;
                }
            }
            catch (Exception ex)
            {
                isCommit = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单", "确定");
            }
        }

        public void WeChatPayState(object obj)
        {
            // The callback runs on a thread-pool thread. The count is checked after every query,
            // success included.
            WXcount++;
            var rep = oper.NetPay_OrderQuery(WXposinfo);
            // USERPAYING keeps polling and shows a waiting message once. Any other error ends
            // polling with an alert.
            if (rep.HasError)
            {
                if (rep.SuccessMsg == "USERPAYING")
                {
                    if (!WX_iswait)
                    {
                        UserDialogs.Instance.ShowLoading("等待用户付款");
                        WX_iswait = true;
                    }
                }
                else
                {
                    WXPayLast++;
                    WXcount = 0;
                    WX_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(rep.ErrorMsg, "付款结账", "确定");
                    WXtimer.Dispose();
                }
            }
            else if (rep.SuccessMsg == "SUCCESS")
            {
                if (Interlocked.Exchange(ref WXPaid, 1) == 1)
                {
                    return;
                }
                var payRow = new JX_POSBill_Pay();
                payRow.BillID = Guid.NewGuid();
                payRow.cType = "06";
                payRow.cTypeName = "微信扫码";
                payRow.PayMoney = WXposinfo.TotalMoney;
                WXcount = 0;
                WX_iswait = false;
                UserDialogs.Instance.HideLoading();
                WXtimer.Dispose();
                SaveBill_Scan(payRow);
                return;
            }

            // The poll runs every 2 s for 15 ticks (about 30 s), then switches to every 5 s. It
            // stops silently after tick 18, about 45 s in all.
            if (WXcount == 15)
            {
                WXtimer.Change(0, 5000);
            }
            if (WXcount > 17)
            {
                WXcount = 0;
                WX_iswait = false;
                UserDialogs.Instance.HideLoading();
                WXtimer.Dispose();
            }
        }

        public void AliPayState(object obj)
        {
            Alicount++;
            var rep = oper.NetPay_OrderQuery(Aliposinfo);
            if (rep.HasError)
            {
                // Code 10003 means keep waiting. Codes 40004 and 20000 end polling with an alert.
                // Any other error code keeps polling until the tick limit.
                if (rep.SuccessMsg == "10003")
                {
                    if (!AliPay_iswait)
                    {
                        AliLoadMsg = "等待用户付款";
                        UserDialogs.Instance.ShowLoading(AliLoadMsg);
                        AliPay_iswait = true;
                    }
                }
                else if (rep.SuccessMsg == "40004" || rep.SuccessMsg == "20000")
                {
                    AliPayLast++;
                    Alicount = 0;
                    AliPay_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(rep.ErrorMsg, "付款结账", "确定");
                    Alitimer.Dispose();
                }
            }
            else if (rep.SuccessMsg == "10000")
            {
                if (Interlocked.Exchange(ref AliPaid, 1) == 1)
                {
                    return;
                }
                var payRow = new JX_POSBill_Pay();
                payRow.BillID = Guid.NewGuid();
                payRow.cType = "05";
                payRow.cTypeName = "支付宝扫码";
                payRow.PayMoney = Aliposinfo.TotalMoney;
                Alicount = 0;
                AliPay_iswait = false;
                UserDialogs.Instance.HideLoading();
                Alitimer.Dispose();
                SaveBill_Scan(payRow);
                return;
            }

            // This uses the same timing as WeChat: 15 ticks at 2 s, then 5 s, stopping after tick
            // 18.
            if (Alicount == 15)
            {
                Alitimer.Change(0, 5000);
            }
            if (Alicount > 17)
            {
                Alicount = 0;
                AliPay_iswait = false;
                UserDialogs.Instance.HideLoading();
                Alitimer.Dispose();
            }
        }

        public void sqbPayState(object obj)
        {
            sqbcount++;
            var rep = oper.NetPay_OrderQuery(sqbposinfo);
            if (rep.HasError)
            {
                // A cancel ends polling. "Not found" and "created" both mean the payer has not
                // finished, so polling continues. Any other error ends polling.
                if (rep.ErrorMsg == "PAY_CANCELED")
                {
                    sqbPayLast++;
                    sqbcount = 0;
                    sqb_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(rep.ErrorMsg, "付款结账", "确定");
                    sqbtimer.Dispose();
                }
                else if (rep.ErrorMsg == "UPAY_ORDER_NOT_EXISTS")
                {
                    if (!sqb_iswait)
                    {
                        sqbLoadMsg = "等待用户付款";
                        UserDialogs.Instance.ShowLoading(sqbLoadMsg);
                        sqb_iswait = true;
                    }
                }
                else if (rep.ErrorMsg == "CREATED")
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
                    sqbPayLast++;
                    sqbcount = 0;
                    sqb_iswait = false;
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(rep.ErrorMsg, "付款结账", "确定");
                    sqbtimer.Dispose();
                }
            }
            else if (rep.SuccessMsg == "SUCCESS")
            {
                if (Interlocked.Exchange(ref sqbPaid, 1) == 1)
                {
                    return;
                }
                var payRow = new JX_POSBill_Pay();
                payRow.BillID = Guid.NewGuid();
                payRow.cType = "07";
                payRow.cTypeName = "收钱吧-扫码支付";
                payRow.PayMoney = sqbposinfo.TotalMoney;
                sqbcount = 0;
                sqb_iswait = false;
                UserDialogs.Instance.HideLoading();
                sqbtimer.Dispose();
                SaveBill_Scan(payRow);
                return;
            }

            if (sqbcount == 15)
            {
                sqbtimer.Change(0, 5000);
            }
            // This allows more 5 s ticks than the other wallets: it stops after tick 21, about 60
            // s in all.
            if (sqbcount > 20)
            {
                sqbcount = 0;
                sqb_iswait = false;
                UserDialogs.Instance.HideLoading();
                sqbtimer.Dispose();
            }
        }


        private async Task SaveBill_Scan(JX_POSBill_Pay payRow)
        {

            try
            {
                UserDialogs.Instance.ShowLoading("正在保存...");
                SavePosBill_Params pa = new SavePosBill_Params();

                // Any earlier pay rows are replaced by one row holding the scanned amount, with no
                // cash or change.
                PosBill.JX_POSBillPays = new System.Collections.ObjectModel.ObservableCollection<JX_POSBillPay>();
                JX_POSBillPay newRow = new JX_POSBillPay();
                newRow.PBPID = Guid.NewGuid();
                newRow.BillID = PosBill.BillID;
                newRow.FKMoney = payRow.PayMoney;
                newRow.mML = 0;
                newRow.mZL = 0;
                PosBill.JX_POSBillPays.Add(newRow);

                List<JX_POSBill_Pay> bList = new List<JX_POSBill_Pay>();
                bList.Add(payRow);

                if (PosBill.TotalMoney > 0)
                {
                    // For a positive total, zero-amount pay lines are dropped before building the
                    // remark.
                    bList = bList.Where(w => w.PayMoney > 0).ToList();
                }

                string remark = "";
                foreach (var bRow in bList)
                {
                    // The remark uses the form "[name]:amount;". For example, a 12.5 WeChat
                    // payment gives "[微信扫码]:12.50;" with the "N" format.
                    remark += "[" + bRow.cTypeName + "]" + ":" + bRow.PayMoney.ToString("N") + ";";
                }

                PosBill.PayRemark = remark;

                // The receivable is set to the bill total, and both dates are set to now at save
                // time.
                PosBill.YSMoney = PosBill.TotalMoney;

                PosBill.BillDate = DateTime.Now;
                PosBill.CreateTime = DateTime.Now;

                modstd.SetBaseParam(pa);
                pa.Pos_Bill = JsonConvert.SerializeObject(PosBill);
                pa.ObjectCode = "0310";
                // The server gets the header (as a one-item list), the bodies, the pay rows and
                // the pay lines, in that order.
                pa.infos = new System.Collections.ObjectModel.ObservableCollection<string>();
                var Bm = new List<JX_XSBill_Pos>();
                Bm.Add(PosBill);
                pa.infos.Add(JsonConvert.SerializeObject(Bm));

                pa.infos.Add(JsonConvert.SerializeObject(PosBill.JX_XSBillBodys));
                pa.infos.Add(JsonConvert.SerializeObject(PosBill.JX_POSBillPays));
                pa.infos.Add(JsonConvert.SerializeObject(bList));


                var re = await oper.SavePosBill(pa);
                if (re.errcode == Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync("单据提交成功！", "单据保存", "确定");

                    // A new bill starts only on a successful save. A failed save leaves the paid
                    // bill on screen.
                    NewBill();
                }
                else
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync("单据提交失败！" + re.errormsg, "单据保存", "确定");
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "单据保存", "确定");
            }

        }

        // 总数与合计
        [Reactive]
        public string totalNum { get; set; }

        public async void Total()
        {
            try
            {


                decimal totalMoney = 0;
                decimal totalNum = 0;
                foreach (JX_XSBillBody_Pos item in PosBill.JX_XSBillBodys)
                {
                    totalMoney += item.TotalMoney;
                    totalNum += item.F_Quantity;
                }
                // "0.##" drops trailing zeros. For example, 3.50 shows as "3.5" and 2 shows as
                // "2".
                this.totalNum = totalNum.ToString("0.##");
                PosBill.F_Quantity = totalNum;
                PosBill.TotalMoney = totalMoney;
                IsShowNoData = PosBill.JX_XSBillBodys.Count == 0 ? true : false;
                // Once a bill is empty it is back in sales mode and can switch to returns again. A
                // bill opened from bill info is then replaced by a fresh one.
                if (IsShowNoData)
                {

                    #region SetUi
                    isCanTuiHuo = true;
                    Title = "零售开单";
                    YSText = "应收：";
                    Title_bgcolor = Color.FromHex("#2196F3");

                    toolbarList.First(f => f.Mid == 10).MenuText = "退货模式";
                    #endregion

                    TuiHuoBill = null;

                    if (isFromBillInfo)
                    {
                        isFromBillInfo = false;
                        NewBill();
                    }
                }
                else
                {
                    // Switching to return mode is blocked while the bill has rows.
                    isCanTuiHuo = false;
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单", "确定");
            }
        }

        private async Task SubQuan(object btn)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(((JX_XSBillBody_Pos)btn).SNCode))
                {
                    //存在SN码
                    return;
                }
                // At a quantity of 1 or less, minus removes the row and clears the selection. SN
                // rows never change quantity here.
                if (((JX_XSBillBody_Pos)btn).F_Quantity <= 1)
                {

                    PosBill.JX_XSBillBodys.Remove((JX_XSBillBody_Pos)btn);

                    listview_SelectedItem = null;
                }
                else
                {
                    ((JX_XSBillBody_Pos)btn).F_Quantity -= 1;
                }
                Total();
            }
            catch (Exception ex)
            {

                await UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单", "确定");
            }
        }

        private async Task AddQuan(object btn)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(((JX_XSBillBody_Pos)btn).SNCode))
                {
                    //存在SN码
                    return;
                }
                ((JX_XSBillBody_Pos)btn).F_Quantity += 1;
                Total();
            }
            catch (Exception ex)
            {

                await UserDialogs.Instance.AlertAsync(ex.Message, "新增零售单", "确定");
            }
        }

        #region 修改单据
        [Reactive]
        [DefaultValue(true)]
        public bool IsShowNoData { get; set; }

        [Reactive]
        public JX_XSBill_Pos PosBill { get; set; }

        LoadMoreListView LV_BillBodys { get; set; }

        [Reactive]
        [DefaultValue(true)]
        public bool IsShowListView { get; set; }

        [Reactive]
        public bool CanLoadMore { get; set; }

        [Reactive]
        public LoadMoreStatus LoadStatus { get; set; }

        [Reactive]
        public object listview_SelectedItem { get; set; }

        [Reactive]
        public string YSText { get; set; } //做退货的时候切换为退款

        //会员
        [Reactive]
        public V_Member VMember { get; set; }

        [Reactive]
        public string SelectVM_VMCode { get; set; }

        [Reactive]
        public decimal SelectVM_YE { get; set; }

        [Reactive]
        public decimal SelectVM_JF { get; set; }

        [Reactive]
        public bool IsShowPic { get; set; }

        [Reactive]
        public int grid_col { get; set; }

        [Reactive]
        public int grid_colspan { get; set; }

        [Reactive]
        public Color Title_bgcolor { get; set; }

        //这个是来存储临时数据的
        private object _listview_SelectedItem { get; set; }

        public Command ToolbarItemCommand
        {
            get
            {
                // Each read of a command property builds a new Command.
                return new Command(async () => { await ToolbarItemCmd(); });
            }
        }

        public Command ScanCommand
        {
            get
            {
                return new Command(async () => { await Scan(); });
            }
        }

        public Command AddCommand
        {
            get
            {
                return new Command(async () => { await Add(); });
            }
        }

        public Command AddQuanCommand
        {
            get
            {
                return new Command<object>(async (btn) => { await AddQuan(btn); });
            }
        }

        public Command SubQuanCommand
        {
            get
            {
                return new Command<object>(async (btn) => { await SubQuan(btn); });
            }
        }

        public Command CommitCommand
        {
            get
            {
                return new Command(async () => { await Commit(); });
            }
        }

        public Command EditPriceCommand
        {
            get
            {
                return new Command<object>(async (btn) => { await EditBody("Price"); });
            }
        }

        public Command EditQuantityCommand
        {
            get
            {
                return new Command<object>(async (btn) => { await EditBody("Quantity"); });
            }
        }

        public Command EditDisCommand
        {
            get
            {
                return new Command(async (object btn) => { await EditBody("Dis"); });
            }
        }

        public Command EditAllDisCommand
        {
            get
            {
                return new Command(async () => { await EditAllDis(); });
            }
        }

        public Command DelRowCommand
        {
            get
            {
                return new Command(async () => { await DelRow(); });
            }
        }

        public Command DelAllCommand
        {
            get
            {
                return new Command(async () => { await DelAllRow(); });
            }
        }

        public Command HYCommand
        {
            get
            {
                return new Command(async () => { await GetHY(); });
            }
        }

        public Command GDCommand
        {
            get
            {
                return new Command(async () => { await SavePosBill_GD(); });
            }
        }

        public Command JGCommand
        {
            get
            {
                return new Command(async () => { await GetPosBill_GD(); });
            }
        }

        public Command ZPCommand
        {
            get
            {
                return new Command(async () => { await ZP(); });
            }
        }

        public Command THCommand
        {
            get
            {
                return new Command(async () => { await THOrXS(); });
            }
        }

        public Command QHMHXCommand
        {
            get
            {
                return new Command(async () => { await QHMHX(); });
            }
        }

        public Command OpenScanCommand
        {
            get
            {
                return new Command(async () => { await OpenScan(); });
            }
        }

        public Command SelectItemCommand
        {
            get
            {
                return new Command<object>(async (btn) => { await SelectItemCmd(btn); });
            }
        }

        /// <summary>
        /// ListView行选择时触发
        /// </summary>
        private void LV_BillBodys_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            try
            {
                var args = listview_SelectedItem as JX_XSBillBody_Pos;

            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("操作出现错误,错误信息：" + ex.Message, "提示", "确定");
            }

        }


        private async Task EditBody(string Edit_t)
        {
            try
            {
                if (listview_SelectedItem == null)
                {
                    UserDialogs.Instance.Alert("请选择需要编辑的数据", "修改零售单", "确定");
                    return;
                }

                // This "Price123" branch only runs if that exact string is passed, and no command
                // here passes it.
                if (Edit_t == "Price123")
                {
                    PromptResult result = await UserDialogs.Instance.PromptAsync("请输入单价", "修改单价", "确定", "取消");
                    if (!result.Ok) return;
                    if (string.IsNullOrWhiteSpace(result.Text))
                    {
                        UserDialogs.Instance.Alert("单价不能为空,修改失败", "提示", "确定");
                        return;
                    }
                    ((JX_XSBillBody_Pos)listview_SelectedItem).F_Price = Decimal.Parse(result.Text);
                }
                if (Edit_t == "Price")
                {
                    if (PopupNavigation.Instance.PopupStack.Count > 0)
                    {
                        await PopupNavigation.Instance.PopAllAsync();
                    }
                    await Navigation_PushAsyncOnControl((new mx_PromptDialog_vm("修改单价", "请输入单价", null, true, true, false)).ExecResult((re) =>
                    {
                        if (!string.IsNullOrWhiteSpace(re))
                        {
                            ((JX_XSBillBody_Pos)listview_SelectedItem).F_Price = Decimal.Parse(re);
                            Total();
                        }
                    }));
                }
                else if (Edit_t == "Quantity")
                {
                    // SN rows get their quantity from the SN count, so direct quantity edits are
                    // refused.
                    if (!string.IsNullOrWhiteSpace(((JX_XSBillBody_Pos)listview_SelectedItem).SNCode))
                    {
                        UserDialogs.Instance.Alert("SN存货的数量由录入的SN个数而定，不能直接修改", "提示", "确定");
                        return;
                    }


                    if (PopupNavigation.Instance.PopupStack.Count > 0)
                    {
                        await PopupNavigation.Instance.PopAllAsync();
                    }
                    await Navigation_PushAsyncOnControl((new mx_PromptDialog_vm("修改数量", "请输入数量", null, true, true, false)).ExecResult((re) =>
                    {
                        if (!string.IsNullOrWhiteSpace(re))
                        {
                            ((JX_XSBillBody_Pos)listview_SelectedItem).F_Quantity = Decimal.Parse(re);
                            Total();
                        }
                    }));
                }
                else if (Edit_t == "Dis")
                {
                    if (PopupNavigation.Instance.PopupStack.Count > 0)
                    {
                        await PopupNavigation.Instance.PopAllAsync();
                    }
                    await Navigation_PushAsyncOnControl((new mx_PromptDialog_vm("修改折扣", "请输入折扣额(元)或折扣率(%)", null, true, true, true)).ExecResult((re) =>
                    {
                        if (!string.IsNullOrWhiteSpace(re))
                        {
                            // This uses the same "value&flag" answer as the whole-bill discount.
                            // Here an amount goes into DisMoney on the selected row only.
                            var arr = re.Split('&');
                            if (Decimal.Parse(arr[0]) < 0)
                            {
                                arr[0] = "100";
                            }
                            if (arr[1] == "1")
                            {
                                ((JX_XSBillBody_Pos)listview_SelectedItem).DisMoney = Decimal.Parse(arr[0]);
                                Total();
                            }
                            else
                            {
                                ((JX_XSBillBody_Pos)listview_SelectedItem).DisPercent = Decimal.Parse(arr[0]);
                                Total();
                            }
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "修改零售单", "确定");
            }
        }

        private async Task EditAllDis()
        {
            if (PosBill.JX_XSBillBodys.Count == 0)
            {
                IsShowNoData = true;
                isCanTuiHuo = true;
                return;
            }

            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync();
            }
            await Navigation_PushAsyncOnControl((new mx_PromptDialog_vm("修改折扣", "请输入折扣额(元)或折扣率(%)", null, true, true, true)).ExecResult((re) =>
            {
                if (!string.IsNullOrWhiteSpace(re))
                {
                    // The dialog answers "value&flag". A flag of "1" means the value is an amount,
                    // and anything else means a percentage. A negative value falls back to 100,
                    // which means no discount.
                    var arr = re.Split('&');
                    if (Decimal.Parse(arr[0]) < 0)
                    {
                        arr[0] = "100";
                    }
                    if (arr[1] == "1")
                    {
                        // An amount discount is turned into one rate for every row. For example,
                        // 20 off a 200 total gives (1 - 20/200) * 100 = 90, so each row gets 90%.
                        var dis = (1 - (Decimal.Parse(arr[0]) / PosBill.TotalMoney)) * 100;
                        foreach (JX_XSBillBody_Pos item in PosBill.JX_XSBillBodys)
                        {
                            item.DisPercent = dis;
                        }
                        Total();
                    }
                    else
                    {
                        foreach (JX_XSBillBody_Pos item in PosBill.JX_XSBillBodys)
                        {
                            item.DisPercent = Decimal.Parse(arr[0]);
                        }
                        Total();
                    }
                }
            }));


        }

        private async Task DelRow()
        {
            try
            {
                if (listview_SelectedItem == null)
                {
                    UserDialogs.Instance.Alert("请选择需要删除的数据", "删除", "确定");

                    return;
                }
                if (await UserDialogs.Instance.ConfirmAsync("确定要删除第 " + (PosBill.JX_XSBillBodys.IndexOf((JX_XSBillBody_Pos)listview_SelectedItem) + 1).ToString() + " 行,商品名称为 [" + ((JX_XSBillBody_Pos)listview_SelectedItem).InvName + "] 的数据吗？", "删除提示", "确定", "取消"))
                {
                    PosBill.JX_XSBillBodys.Remove((JX_XSBillBody_Pos)listview_SelectedItem);
                    listview_SelectedItem = null;
                    Total();
                }

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "删除零售单子表", "确定");
            }

        }

        private async Task DelAllRow()
        {
            if (await UserDialogs.Instance.ConfirmAsync("确定删除所有数据吗？", "删除提示", "确定", "取消"))
            {
                isFromBillInfo = false;
                NewBill();
            }
        }

        private async Task GetHY()
        {
            try
            {
                // With no member attached, this opens the member picker. With one attached, it
                // asks to remove the member, resets every discount to 100 and reprices.
                if (VMember == null || VMember.VMID == Guid.Empty || VMember.VMName == null)
                {

                    await Navigation_PushAsync(new HY_vm().ExecResult(async (tresult) =>
                    {
                        isCommit = true;
                        VMember = tresult;
                        SelectVM_VMCode = VMember.VMName + "(" + VMember.VMCode + ")";
                        SelectVM_YE = VMember.CZJE;
                        SelectVM_JF = VMember.JF;
                        await GetKC_InvRDisPrice(PosBill.JX_XSBillBodys.ToList());
                        isCommit = false;
                    }));
                }
                else
                {
                    if (!await UserDialogs.Instance.ConfirmAsync("当前已使用会员卡,确定或取消使用？", "操作提示", "确定", "取消"))
                    {
                        return;
                    }
                    isCommit = true;
                    SelectVM_VMCode = "无会员";
                    SelectVM_YE = 0;
                    SelectVM_JF = 0;
                    VMember = null;
                    foreach (var item in PosBill.JX_XSBillBodys)
                    {
                        item.DisPercent = 100;
                    }
                    await GetKC_InvRDisPrice(PosBill.JX_XSBillBodys.ToList());
                }
                Total();
                isCommit = false;
            }
            catch (Exception ex)
            {
                isCommit = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "获取会员信息", "确定");
            }

        }

        private async Task SavePosBill_GD()
        {

            try
            {
                // Holding an empty bill does nothing except show the empty state.
                if (PosBill.JX_XSBillBodys.Count == 0)
                {
                    IsShowNoData = true;
                    isCanTuiHuo = true;
                    return;
                }

                UserDialogs.Instance.ShowLoading("正在保存...", MaskType.Clear);

                var dataOper = new DataOper();

                T_GDBill gdbill = new T_GDBill();
                gdbill.PUID = Global.AccountInfo.UserID;
                gdbill.SID = Global.AccountInfo.SID;
                gdbill.BillCode = PosBill.BillCode;
                gdbill.BillDate = DateTime.Now;
                gdbill.TotalMoney = PosBill.TotalMoney;
                // The held bill is stored locally as the whole bill serialized to JSON, and a new
                // bill is started afterwards.
                gdbill.Info = JsonConvert.SerializeObject(PosBill);

                dataOper.SaveT_GDBill(gdbill);

                UserDialogs.Instance.HideLoading();

                await UserDialogs.Instance.AlertAsync("挂单成功", "操作提示", "确定");

                await NewBill();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "单据挂单", "确定");
            }


        }

        private async Task GetPosBill_GD()
        {
            try
            {
                var bresult = await ShowDialog<List<JX_XSBillBody_Pos>>(new GD_Bills_vm("取挂单"));
                if (bresult.BResult)
                {
                    if (bresult.RInfo != null && bresult.RInfo.Count > 0)
                    {
                        isCommit = true;
                        await SetInvData(bresult.RInfo, true);
                        isCommit = false;
                    }
                }
            }
            catch (Exception ex)
            {
                isCommit = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "操作提示", "确定");
            }


        }

        private async Task ZP()
        {
            try
            {
                if (listview_SelectedItem == null)
                {
                    await UserDialogs.Instance.AlertAsync("请选择需要编辑的数据", "设置赠品", "确定");
                    return;
                }
                // Marking a gift prefixes the name and recalculates from price. Unmarking strips
                // the prefix again.
                if (!((JX_XSBillBody_Pos)listview_SelectedItem).isZP)
                {
                    ((JX_XSBillBody_Pos)listview_SelectedItem).isZP = true;
                    ((JX_XSBillBody_Pos)listview_SelectedItem).CountJX_BillBodys("F_Price");
                    ((JX_XSBillBody_Pos)listview_SelectedItem).InvName = "[赠品]" + ((JX_XSBillBody_Pos)listview_SelectedItem).InvName;
                }
                else
                {
                    ((JX_XSBillBody_Pos)listview_SelectedItem).isZP = false;
                    ((JX_XSBillBody_Pos)listview_SelectedItem).CountJX_BillBodys("F_Price");
                    ((JX_XSBillBody_Pos)listview_SelectedItem).InvName = ((JX_XSBillBody_Pos)listview_SelectedItem).InvName.Replace("[赠品]", "");
                }
                Total();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "修改零售单", "确定");
            }
        }

        private async Task THOrXS()
        {
            try
            {
                // BillType 1 is sale and 2 is return. This toggles between them and the matching
                // titles, colours and menu text.
                if (PosBill.BillType == 1)
                {
                    PosBill.BillType = 2;
                    PosBill.isTF = true;

                    #region SetUi

                    Title = "零售开单-退货";
                    YSText = "退款：";
                    Title_bgcolor = Color.FromHex("#cecece");

                    toolbarList.First(f => f.Mid == 10).MenuText = "销售模式";
                    #endregion
                }
                else
                {
                    PosBill.BillType = 1;
                    PosBill.isTF = false;

                    #region SetUi
                    Title = "零售开单";
                    YSText = "应收：";
                    Title_bgcolor = Color.FromHex("#2196F3");

                    toolbarList.First(f => f.Mid == 10).MenuText = "退货模式";
                    #endregion
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "修改零售单", "确定");
            }
        }

        private async Task QHMHX()
        {
            try
            {
                //先判断有没有未保存的订单，没有就行，因为防止与主订单冲突
                if (PosBill.JX_XSBillBodys.Count > 0)
                {
                    await UserDialogs.Instance.AlertAsync("当前操作界面有未保存的数据", "操作提示", "确定");
                    return;
                }
                await Navigation_PushAsync(new QHMHX_vm().ExecResult(async (JX_XSBill_Pos re) =>
                {
                    isCommit = true;

                    List<JX_XSBillBody_Pos> bList = new List<JX_XSBillBody_Pos>(re.JX_XSBillBodys.ToList());
                    await SetInvData(bList, false);

                    isCommit = false;
                }));
            }
            catch (Exception ex)
            {
                isCommit = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "取货码核销", "确定");
            }

        }
        #endregion

        #region 商品参照商品拿出来的数据处理里列表
        public async Task<List<JX_XSBillBody_Pos>> SetInvData(List<JX_XSBillBody_Pos> rows, bool isJG)
        {
            try
            {
                var reList = new List<JX_XSBillBody_Pos>();

                if (rows.Count == 0 || rows == null)
                {
                    return reList;
                }

                Dictionary<Guid, decimal> dispercents = new Dictionary<Guid, decimal>();
                Dictionary<Guid, decimal> f_prices = new Dictionary<Guid, decimal>();

                foreach (var row in rows.OrderBy(o => o.iOrder))
                {
                    // Discount and price are taken before AddOneLineFromBar, because that call
                    // overwrites DisPercent with 100. They are keyed by the new BillBodyID it
                    // assigns.
                    decimal dis = row.DisPercent;
                    decimal price = row.F_Price;

                    AddOneLineFromBar(row);

                    if (listview_SelectedItem != null)
                    { ((JX_XSBillBody_Pos)listview_SelectedItem).SetColors(false); }

                    listview_SelectedItem = row;
                    row.SetColors(true);

                    // Add throws on a duplicate key. This relies on AddOneLineFromBar giving each
                    // row a fresh BillBodyID.
                    dispercents.Add(row.BillBodyID, dis);
                    f_prices.Add(row.BillBodyID, price);
                }

                //带出价格和折扣
                rows = await GetKC_InvRDisPrice(rows);
                //更新折扣和原价
                if (isJG)
                {
                    foreach (var body in rows)
                    {
                        // The saved discount always replaces the fetched one, because
                        // AddOneLineFromBar reset it to 100 and the price lookup may have changed
                        // it again.
                        if (dispercents.Any(a => a.Key == body.BillBodyID))
                        {
                            body.DisPercent = dispercents[body.BillBodyID];
                            body.CountJX_BillBodys("DisPercent");
                        }
                        if (f_prices.Any(a => a.Key == body.BillBodyID))
                        {
                            // When a held bill is resumed, the row keeps the lower of the saved
                            // price and the freshly fetched one. For example, saved 90 and current
                            // 100 keeps 90, while saved 110 and current 100 keeps 100.
                            if (body.F_Price > f_prices[body.BillBodyID])
                            {
                                body.F_Price = f_prices[body.BillBodyID];
                                body.CountJX_BillBodys("F_Price");
                            }
                        }

                    }
                }
                Total();
                return rows;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "选择存货商品", "确定");
                return null;
            }
        }

        public async Task<List<JX_XSBillBody_Pos>> SetInvDataOneRow(JX_XSBillBody_Pos row, int BarType = 0, decimal BarNum = 0, bool isTC = false)
        {
            try
            {
                #region 解决不使用“存货辅助属性”和“不使用SN管理”情况下无法选择批次或序列号的问题，所以代码调整如下
                var reList = new List<JX_XSBillBody_Pos>();

                if (PosBill == null)
                {
                    PosBill = new JX_XSBill_Pos();
                }

                var newRow = new JX_XSBillBody_Pos();
                newRow.BillBodyID = System.Guid.NewGuid();

                newRow.DisPercent = row.DisPercent;

                newRow.isTC = row.isTC;
                newRow.InvName = row.InvName;
                newRow.InvID = row.InvID;
                newRow.id = row.id;
                if (row.iOrder == 0)
                {
                    newRow.iOrder = 1;
                }
                // A missing price type defaults to 1, and the show and print types default to "1".
                newRow.PosPriceType = row.PosPriceType == null ? 1 : row.PosPriceType;
                newRow.F_Price = row.CKPosPrice;
                newRow.F_Unit = row.SecUnit;
                // A zero quantity is set to 1 on the source row before it is copied.
                if (row.F_Quantity == 0)
                {
                    row.F_Quantity = 1;
                }
                newRow.F_Quantity = row.F_Quantity;

                var isUseProperty = row.isUseProperty != null && row.isUseProperty.Value;
                var SNType = row.SNType == null ? 1 : row.SNType.Value;
                var isPCM = row.isPCM;
                newRow.PosShowType = row.PosShowType == null ? "1" : row.PosShowType;
                newRow.PosPrintType = row.PosPrintType == null ? "1" : row.PosPrintType;

                // A row that already carries an SN code skips the property-group, SN and batch
                // dialogs by forcing these flags off and copying its group and batch as they are.
                if (!string.IsNullOrWhiteSpace(row.SNCode))
                {
                    isUseProperty = false;
                    SNType = 1;
                    isPCM = false;
                    newRow.SNCode = row.SNCode;
                    newRow.InvPGID = row.InvPGID;
                    newRow.InvPGName = row.InvPGName;
                    newRow.PCID = row.PCID;
                    newRow.PCCode = row.PCCode;
                }
                newRow.isPCM = isPCM;

                // A weight or amount barcode (any non-zero BarType) never asks for SN codes.
                if (BarType != 0)
                {
                    SNType = 1;
                }

                if (BarType == 1)
                {
                    // Type 1 barcode: with no unit price, the barcode value becomes the price with
                    // quantity 1. Otherwise quantity is value divided by price. For example, 25 /
                    // 5 = 5.
                    if (newRow.F_Price <= 0)
                    {
                        newRow.F_Quantity = 1;
                        newRow.F_Price = BarNum;
                    }
                    else
                    {
                        newRow.F_Quantity = newRow.F_Price > 0 ? (BarNum / (newRow.F_Price == 0 ? 1 : newRow.F_Price)) : 1;
                    }
                }
                // Type 2 barcode: the barcode value is the quantity directly.
                if (BarType == 2)
                {
                    newRow.F_Quantity = BarNum;
                }

                await SetInvPG_SN_PC(newRow, row, isUseProperty, SNType, isPCM, reList);


                return reList;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "选择存货商品", "确定");
                return null;
            }
        }

        private async Task<List<JX_XSBillBody_Pos>> SetInvPG_SN_PC(JX_XSBillBody_Pos newRow, JX_XSBillBody_Pos row, bool isUseProperty, int SNType, bool? isPCM, List<JX_XSBillBody_Pos> reList)
        {
            try
            {
                // Only items that use property groups and have no group chosen yet open the group
                // picker. One row is produced per picked group.
                if (isUseProperty && row.InvPGID == null)//存货使用属性组，判断是否使用 属性组
                {
                    var titleMSg = row.InvName + "--" + row.SecUnit;
                    var bresult = await ShowDialog<List<KC_InvPropertyGroup_App>>(new InvPropertyGroup_vm(row.InvID, row.ICUID, titleMSg));
                    if (bresult.BResult && bresult.RInfo != null && bresult.RInfo.Count > 0)
                    {
                        //由于存货参照可以返回多行，那就需要复制对应行

                        foreach (var kc_propertygroup in bresult.RInfo)
                        {
                            var newRow_ = JsonConvert.DeserializeObject<JX_XSBillBody_Pos>(JsonConvert.SerializeObject(row));
                            newRow_.BillBodyID = Guid.NewGuid();//不加后台可能会检查回话影响

                            newRow_.InvPGID = kc_propertygroup.InvPGID;
                            newRow_.InvPGName = kc_propertygroup.InvPGName;
                            newRow_.F_Quantity = kc_propertygroup.F_Quantity;
                            newRow_.F_Price = kc_propertygroup.PosPrice;


                            // Package rows keep the package body link and the reference price
                            // instead of the group price.
                            if (row.isTCB)
                            {
                                newRow_.TCBodyID = row.TCBodyID;
                                //套餐的存货单价不能改变
                                newRow_.F_Price = row.CKPosPrice;
                            }

                            reList.Add(newRow_);
                        }
                    }
                }
                else
                {
                    newRow.InvPGID = row.InvPGID;
                    newRow.InvPGName = row.InvPGName;
                    reList.Add(newRow);
                }

                //取消选择的行需要删除
                List<JX_XSBillBody_Pos> DSCIndexs = new List<JX_XSBillBody_Pos>();

                // SNType 2 asks for SN codes row by row. Cancelling a row's dialog marks that row
                // for removal.
                if (SNType == 2)
                {
                    foreach (var item in reList)
                    {
                        var titleSN = item.InvName + "--" + item.F_Unit + "--" + item.InvPGName;
                        var snResult = await ShowDialog<string>(new InvSN_vm(row.InvID, titleSN));
                        if (snResult.BResult)
                        {
                            if (snResult.RInfo != null || !string.IsNullOrWhiteSpace(snResult.RInfo))
                            {
                                item.SNCode = snResult.RInfo;
                            }
                        }
                        else
                        {
                            DSCIndexs.Add(item);
                        }
                    }
                }

                // Batch-managed items ask for a batch row by row. Cancelling also marks the row
                // for removal.
                if (isPCM == true && reList.Count > 0)
                {
                    foreach (var item in reList)
                    {
                        var titlePC = item.InvName + "--" + item.F_Unit + "--" + item.InvPGName;
                        var pcResult = await ShowDialog<KC_PiCi>(new InvPiCi_vm(row.InvID, titlePC));
                        if (pcResult.BResult)
                        {
                            if (pcResult.RInfo != null)
                            {
                                item.PCID = pcResult.RInfo.PCID;
                                item.PCCode = pcResult.RInfo.PCCode;
                            }
                        }
                        else
                        {
                            DSCIndexs.Add(item);
                        }
                    }
                }

                // Rows are removed only after both dialog passes, so one row cancelled in both
                // passes is removed once.
                if (DSCIndexs != null && DSCIndexs.Count >= 1)
                {
                    DSCIndexs = DSCIndexs.Distinct().OrderBy(i => reList.IndexOf(i)).ToList();
                    foreach (var dsc in DSCIndexs)
                    {
                        reList.Remove(dsc);
                    }
                }


                return reList;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "选择存货商品", "确定");
                return null;
            }
        }
        #endregion

        #region 增加一行明细

        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="newRow"></param>
        private void AddOneLineFromBar(JX_XSBillBody_Pos newRow) //空单和非空单添加不同行	
        {
            try
            {
                //因为这个tagid在零售单是无用的，但是为了兼容修改价格情况下需要获取到所有存货
                //而其他的销售单没有存在更改折扣和单价却带出其他数量相同的存货，就不能找到原本更改了单价的存货了
                //所以才有tagid
                var tagid = Guid.NewGuid();
                newRow.TagID = tagid;
                newRow.BillBodyID = System.Guid.NewGuid();
                newRow.BillID = PosBill.BillID;

                newRow.TenantID = Global.AccountInfo.TenantID; ;
                newRow.CorpID = PosBill.CorpID;

                newRow.iOrder = PosBill.JX_XSBillBodys.ToList().Where(s => s.isShow).ToList().Count + 1;

                // Every row added here starts at 100, meaning no discount. Callers that need a
                // saved discount must restore it afterwards.
                newRow.DisPercent = 100;

                // The tax rate is fixed at 17 * 0.01 = 0.17 for every added row.
                newRow.TaxPercent = 17 * (decimal)0.01;

                //存在金额的情况下为满足打折后折扣额<0.01时能正常付款，所以默认值改为100，以此来满足上述条件

                newRow.InvName = newRow.isZP && !newRow.InvName.StartsWith("[赠品]") ? "[赠品]" + newRow.InvName : newRow.InvName;

                //smpos解决方案，如果是SN存货那么就让数量有id个数决定
                var sn = newRow.SNCode;
                if (!string.IsNullOrWhiteSpace(sn))
                {
                    //存货数量等于串码数量
                    var len = sn.Split(',').Length;
                    if (len > 0)
                    {
                        newRow.F_Quantity = len;
                    }
                }

                #region 如果是空单在原本的数据源中添加商品数据，反之在表头的商品列增加数量（表头的商品列不可修改）
                var oth = PosBill;

                // The order is the highest existing iOrder plus one. For example, orders 1, 2 and
                // 5 give 6. Gaps are not filled, and an empty bill starts at 1.
                newRow.iOrder = PosBill.JX_XSBillBodys.Count == 0 ? 1 : PosBill.JX_XSBillBodys.Max(i => i.iOrder) + 1;

                if ((oth.JX_XSBillBodys.Count == 0))
                {
                    oth.JX_XSBillBodys.Add(newRow);
                }
                else
                {
                    //只有明细能更新存货数量
                    bool isMerged = false;
                    // A new row merges into the first existing row with the same name, code, spec,
                    // SN, property group, batch and unit. Null text fields on the new row compare
                    // as empty strings.
                    foreach (var item in oth.JX_XSBillBodys)
                    {
                        if (!item.isTC || !item.isTCB)
                        {
                            if ((item.InvName == (newRow.InvName == null ? "" : newRow.InvName)) &&
                                        (item.InvCode == (newRow.InvCode == null ? "" : newRow.InvCode)) &&
                                        (item.Std == (newRow.Std == null ? "" : newRow.Std)) &&
                                        (item.SNCode == (newRow.SNCode == null ? "" : newRow.SNCode)) &&
                                        (item.InvPGID == newRow.InvPGID) &&
                                        (item.PCID == newRow.PCID) && (item.F_Unit == (newRow.F_Unit == null ? "" : newRow.F_Unit)))
                            {
                                // A merged row's quantity is summed and then, if it has SN codes,
                                // replaced by the count of codes.
                                item.F_Quantity = item.F_Quantity + newRow.F_Quantity;
                                SetSNCodeQ(item);
                                isMerged = true;
                                break;

                            }
                        }
                    }

                    if (!isMerged)
                    {
                        oth.JX_XSBillBodys.Add(newRow);
                    }
                }
                Total();
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

        //选择SN码后数量为串码的个数
        private void SetSNCodeQ(JX_XSBillBody_Pos row)
        {
            try
            {
                if (row == null)
                {
                    return;
                }
                if (row.SNCode == null)
                {
                    return;
                }
                var sn = row.SNCode;
                if (string.IsNullOrWhiteSpace(sn))
                {
                    return;
                }
                // The quantity is always the number of comma-separated codes, overriding any
                // summed value.
                row.F_Quantity = sn.Split(',').Length;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        #region 存储过程GetKC_InvR
        /// <summary>
        /// 获取商品的价格或折扣
        /// </summary>
        public async Task<List<JX_XSBillBody_Pos>> GetKC_InvRDisPrice(List<JX_XSBillBody_Pos> bodyList)
        {
            try
            {
                var pa = new Param_InvPrice();
                modstd.SetBaseParam(pa);

                // Every row is sent with iType 1 and its current price and discount, so the server
                // can answer for the whole bill at once. The member ID is added only when a member
                // with a code is attached.
                var IRows = bodyList.Select(s => new KC_Inv_Infos_Price
                {
                    InvID = s.InvID,
                    InvPGID = s.InvPGID,
                    ICUID = s.ICUID,
                    isCX = s.isCX,
                    iType = 1,
                    PosPrice = s.F_Price,
                    DisPercent = s.DisPercent,
                    F_Unit = s.cUnit,
                    cUnit = s.cUnit
                }).ToList();

                pa.InvRows = JsonConvert.SerializeObject(IRows);
                if (VMember != null && !string.IsNullOrWhiteSpace(VMember.VMCode))
                {
                    pa.VMID = VMember.VMID;
                }
                var re = await oper.GetInv_PriceOrDis(pa);
                // When the database step returns non-zero, the user is told nothing was found and
                // null is returned instead of the list.
                if (re.errcode == Pos_App_ErrorCode.Inv_NoFind)
                {
                    await UserDialogs.Instance.AlertAsync("没找到你所要查找的存货", "新增零售单", "确定");
                    return null;
                }
                if (re.errcode != Pos_App_ErrorCode.OK)
                {
                    throw new Exception(re.errormsg);
                }

                var re2 = JsonConvert.DeserializeObject<List<KC_Inv_Infos_Price>>(re.info);
                foreach (var item in bodyList)
                {
                    // Gift rows are skipped, so a gift keeps its own price and discount whatever
                    // the server returns.
                    if (!item.isZP)
                    {
                        // Rows match on item, property group and unit together. They are sorted by
                        // PosPrice so that the lowest offered price wins when several tiers apply.
                        var m = re2.Where(w => { if (w.InvID == item.InvID && w.InvPGID == item.InvPGID && w.ICUID == item.ICUID)return true; else return false; })
                            .OrderBy(o => o.PosPrice).ToList();

                        int price = 0;
                        if (m.Count > 0)
                        {
                            var f = m.First();
                            if (f.iType == 1)
                            {
                                price = 1;
                                item.F_Price = Convert.ToDecimal(f.PosPrice);
                            }
                            else if (f.iType == 2)
                            {
                                price = 2;
                                // Tier 2 returns the discounted price, so the list price is
                                // rebuilt by dividing by the rate. For example, PosPrice 80 at
                                // DisPercent 80 gives F_Price 80 / 0.8 = 100, with the row keeping
                                // 80%.
                                item.F_Price = f.PosPrice / (f.DisPercent * new decimal(0.01));
                                item.DisPercent = f.DisPercent;
                            }
                            else
                            {
                                price = 3;
                                item.F_Price = Convert.ToDecimal(f.PosPrice);
                                item.DisPercent = f.DisPercent;
                            }

                            item.isCX = f.isCX;

                        }

                        // Tier 2 recomputes from the discount and every other case from the price.
                        // This decides which field CountJX_BillBodys treats as the source.
                        if (price == 2)
                        {
                            //折扣
                            item.CountJX_BillBodys("DisPercent");
                        }
                        else
                        {
                            //价格
                            item.CountJX_BillBodys("F_Price");
                        }
                    }
                }
                Total();
                return bodyList;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "选择存货商品", "确定");
                return null;
            }
        }

        #endregion
        #endregion

    }
}

/*
 * Runs a stock-count bill page. Lines come from hardware PDA scans, a Bluetooth prompt loop,
 * camera scans, a product picker and manual quantity edits, and the bill is then verified and
 * submitted. After each change the line count and quantity total are recalculated. A snapshot of
 * the whole bill is also written to local storage through DataOper as bill type 92, and
 * OnAppearing restores it on the first showing. Named drafts are stored as type 2 and chosen from
 * an action sheet. Server calls go through the shared static ServerOper. The highlighted line
 * lives in listview_SelectedItem, and its colours are switched off before another line is switched
 * on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using renvilix;
using selvoro;
using selvoro.Controls;
using quadatia;
using lanreren.fonts;
using lanreren.Interfaces;
using norsatro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// The bool result is reported through SetResult(true) only after a commit finishes, either
    /// directly or through the confirmation page.
    /// </summary>
    public class PD_vm : MX_BaseViewModel<bool>
    {
        /// <summary>
        /// ISP stays null unless InitScanAndPrint succeeds for device version 2 or 4. isInit_ISP
        /// records that success and guards the scanner calls in OnAppearing, OpenScan and
        /// OnDisappearing.
        /// </summary>
        private IScanPda ISP;             //扫描
        private bool isInit_ISP;
        private mx_PopupMenu _popupMenu;
        /// <summary>
        /// IPP is resolved in InitScanAndPrint only for print type 4. TryPrint also resolves it
        /// when the text test is chosen.
        /// </summary>
        private IPrintPda IPP;            //打印
        public override async void OnAppearing()
        {
            base.OnAppearing();
            // Cleared on every appearance. A commit that stayed locked because the confirmation
            // page returned without success is unlocked once this page shows again.
            isCommit = false;
            if (IsFirst)
            {
                // The server bill is loaded first. The type 92 snapshot restored below then
                // replaces it, so leaving the app mid-count resumes with the same lines.
                await NewBill();
                IsFirst = false;
                // Scanner and printer are set up only on the first appearance. Later appearances
                // reopen the same ISP instance.
                InitScanAndPrint();
                //显示草稿单
                var tempoper = new DataOper();
                // The snapshot is looked up only on the first appearance. Later appearances keep
                // the PDBill already in memory.
                var temp = tempoper.GetTempBillByType(Global.AccountInfo.UserID, Global.AccountInfo.SID,
                    92);

                if (temp != null)
                {
                    // The restore task runs at once on the UI thread, so PDBill and the counters
                    // are set there and an edited bill below is applied after it.
                    var newTask = new Task(() =>
                    {
                        var bill = JsonConvert.DeserializeObject<KC_PDBill_Pos>(temp.Bill);
                        PDBill = bill;
                        IsShowNoData = false;
                        //统计单据上商品品种和数量合计
                        InvTypeCount = PDBill.KC_PDBillBodys.Count();
                        // With two lines of quantity 2 and 3.5, InvTypeCount becomes 2 and
                        // InvCount 5.5. The same pair of sums is recomputed after every change
                        // further down.
                        InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
                        // Every line is reset to the unselected colour first, so only the last
                        // line, selected just below, shows as highlighted.
                        foreach (var body in PDBill.KC_PDBillBodys)
                        {
                            body.SetColors(false);
                        }
                        if (PDBill.KC_PDBillBodys.Count > 0)
                        {
                            //选中最后一行
                            listview_SelectedItem = PDBill.KC_PDBillBodys.Last();
                            PDBill.KC_PDBillBodys.Last().SetColors(true);
                        }
                    });

                    newTask.RunSynchronously();
                }
            }

            // When editBill is set, it replaces both the fresh and the restored bill, and it does
            // so on every appearance, not only the first.
            if (editBill != null)
            {
                PDBill = editBill;
                IsShowNoData = false;
                //统计单据上商品品种和数量合计
                InvTypeCount = PDBill.KC_PDBillBodys.Count();
                InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
            }

            //监听扫描
            if (isInit_ISP)
            {
                // The listener is registered again each time because OnDisappearing stops and
                // closes the scanner. Each decoded code goes to AddInv, just like a manual scan.
                ISP.OpenScan();
                ISP.Scaning(async (code) =>
                {
                    await AddInv(code);
                });
            }


            // Read on every appearance, so a change to the picture setting takes effect when
            // returning to the page.
            IsShowPic = ParamItemOper.Set_isShowPic;

            #region 右上角toolbar选项
            //扫描设备版本为1时，右上角不显示打开扫描
            if (ParamItemOper.Scan_DeviceVersion != 1 && toolbarList.All(a => a.Mid != 5))
            {
                // The open-scan menu item, Mid 5, is added only when the device version is not 1.
                // The Mid check stops repeated appearances from adding it twice.
                toolbarList.Add(new mx_PopupMenu.ToolbarItemModel() { Icon = IconFonts.scan, MenuText = "打开扫描", SelectedCmd = OpenScanCommand, Mid = 5 });
            }
            else
            {
                if (ParamItemOper.Scan_DeviceVersion == 1 && toolbarList.Any(a => a.Mid == 5))
                {
                    // Removal is by position 5. That is the item's index as long as the five items
                    // built in the constructor come before it.
                    toolbarList.RemoveAt(5);
                }
            }
            #endregion
        }
        //右上角toolbar选项
        List<mx_PopupMenu.ToolbarItemModel> toolbarList = new List<mx_PopupMenu.ToolbarItemModel>();
        /// <summary>
        /// Stays true until the first OnAppearing has loaded a bill. Being public, it can be set
        /// from outside to run the first-load path again.
        /// </summary>
        public bool IsFirst = true;
        /// <summary>
        /// CKID is the warehouse id. It is copied into each line's WHID and into the import and
        /// commit requests. The five fixed menu items, Mid 0 to 4, are built here, and OnAppearing
        /// may append Mid 5.
        /// </summary>
        public PD_vm(Guid CKID)
        {
            AreChangeNotificationsEnabled();
            IsFirst = true;
            CK_ID = CKID;
            CanLoadMore = false;
            IsShowListView = true;
            LoadStatus = LoadMoreStatus.StatusDefault;
            // An empty bill keeps PDBill non-null until NewBill replaces it during the first
            // OnAppearing.
            PDBill = new KC_PDBill_Pos();
            //右上角toolbar选项
            toolbarList = new List<mx_PopupMenu.ToolbarItemModel>()
            { new mx_PopupMenu.ToolbarItemModel() { Icon = IconFonts.caogao, MenuText = "存为草稿", SelectedCmd = SaveTempCommand, Mid = 0 },
                        new mx_PopupMenu.ToolbarItemModel() { Icon = IconFonts.record, MenuText = "草稿记录", SelectedCmd = SelectTempCommand, Mid = 1 },
                        new mx_PopupMenu.ToolbarItemModel() { Icon = IconFonts.edit, MenuText = "编辑数量", SelectedCmd = EditQuantityCommand, Mid = 2},
                        new mx_PopupMenu.ToolbarItemModel() { Icon = IconFonts.delete, MenuText = "删除行", SelectedCmd = DelRowCommand, Mid = 3 },
                        new mx_PopupMenu.ToolbarItemModel() { Icon = IconFonts.clear, MenuText = "删除全部", SelectedCmd = DelAllCommand, Mid = 4 }
            };
        }
        private void InitScanAndPrint()
        {
            // Only device versions 2 and 4 get a hardware scanner, each initialised with its own
            // device name. Version 3 is served by the prompt loop in OpenScan. Every other version
            // leaves isInit_ISP false.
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
                    // A failure leaves isInit_ISP false, so OpenScan later shows its own alert
                    // instead of touching ISP.
                    UserDialogs.Instance.Toast("扫描设备初始化失败，请在系统设置中重新设置扫描");
                }
            }
            else if (ParamItemOper.Scan_DeviceVersion == 4)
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
            // The printer service is resolved only for print type 4. A failure shows a toast and
            // leaves IPP as it was.
            if (ParamItemOper.Print_PrintType == 4)
            {
                try
                {
                    IPP = DependencyService.Get<IPrintPda>();
                }
                catch (Exception)
                {
                    UserDialogs.Instance.Toast("打印设备初始化失败，请在系统设置中重新设置打印");
                }
            }
        }
        /// <summary>
        /// Set once by the constructor. AddInv, Add and Commit copy it into line and header WHID,
        /// and GetKCImport sends it as the warehouse.
        /// </summary>
        public Guid CK_ID { get; set; }

        /// <summary>
        /// DefaultValue does not assign anything by itself. NewBill and the line-changing methods
        /// set this flag, showing the empty-list view whenever the bill has no lines.
        /// </summary>
        [ReactiveUI.Fody.Helpers.Reactive]
        [DefaultValue(true)]
        public bool IsShowNoData { get; set; }

        [ReactiveUI.Fody.Helpers.Reactive]
        public KC_PDBill_Pos PDBill { get; set; }
        //编辑的时候赋值
        public KC_PDBill_Pos editBill { get; set; }
        /// <summary>
        /// Filled by GetKCImport. Save with action 2 reads and rewrites it, so that import must
        /// have succeeded first.
        /// </summary>
        public List<KC_PDBillBody_Pos> TempBody { get; set; }
        [ReactiveUI.Fody.Helpers.Reactive]
        [DefaultValue(true)]
        public bool IsShowListView { get; set; }
        [ReactiveUI.Fody.Helpers.Reactive]
        public bool CanLoadMore { get; set; }
        [ReactiveUI.Fody.Helpers.Reactive]
        public LoadMoreStatus LoadStatus { get; set; }

        /// <summary>
        /// Typed as object, but every method here casts it to KC_PDBillBody_Pos, so only bill lines
        /// may be stored in it.
        /// </summary>
        [ReactiveUI.Fody.Helpers.Reactive]
        public object listview_SelectedItem { get; set; }

        /// <summary>
        /// InvTypeCount counts lines, not distinct products: two lines for one product with
        /// different property groups count as 2. InvCount is the sum of F_Quantity.
        /// </summary>
        [ReactiveUI.Fody.Helpers.Reactive]
        public decimal InvTypeCount { get; set; }
        [ReactiveUI.Fody.Helpers.Reactive]
        public decimal InvCount { get; set; }
        /// <summary>
        /// Written only by SelectedItemCmd.
        /// </summary>
        [ReactiveUI.Fody.Helpers.Reactive]
        public Color ItemBgColor { get; set; }

        [ReactiveUI.Fody.Helpers.Reactive]
        public bool IsShowPic { get; set; }
        /// <summary>
        /// Each read of a command property builds a new Command that wraps the named method.
        /// </summary>
        public Command ToolbarItemCommand
        {
            get
            {
                return new Command(() =>
                {
                    //右上角工具条
                    ToolbarItemCmd();
                });
            }
        }
        public Command SaveTempCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await SaveTempCmd();
                });
            }
        }
        public Command SelectTempCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await SelectTempCmd();
                });
            }
        }
        public Command ScanCommand
        {
            get
            {
                return new Command(async () =>
                {
                    //打开扫描
                    await Scan();
                });
            }
        }
        public Command AddCommand
        {
            get
            {
                return new Command(async () =>
                {
                    //添加商品
                    await Add();
                });
            }
        }
        public Command AddQuanCommand
        {
            get
            {
                // The Command<object> passes the bound line as btn, and AddQuan casts it to
                // KC_PDBillBody_Pos.
                return new Command<object>(async btn =>
                {
                    //加数量
                    await AddQuan(btn);
                });
            }
        }
        public Command SubQuanCommand
        {
            get
            {
                return new Command<object>(async btn =>
                {
                    //减数量
                    await SubQuan(btn);
                });
            }
        }
        public Command CommitCommand
        {
            get
            {
                return new Command(async () =>
                {
                    //提交订单
                    await Commit();
                });
            }
        }
        public Command EditQuantityCommand
        {
            get
            {
                // The parameter is ignored. EditBody is called with "Quantity" and edits whatever
                // line is in listview_SelectedItem.
                return new Command<object>(async btn =>
                {
                    //编辑数量
                    await EditBody("Quantity");
                });
            }
        }
        public Command DelRowCommand
        {
            get
            {
                return new Command(async () =>
                {
                    //删除行
                    await DelRow();
                });
            }
        }
        public Command DelAllCommand
        {
            get
            {
                return new Command(async () =>
                {
                    //删除全部
                    await DelAllRow();
                });
            }
        }
        public Command SelectedItemCommand
        {
            get
            {
                return new Command(() =>
                {
                    //行选中
                    SelectedItemCmd();
                });
            }
        }
        public Command OpenScanCommand
        {
            get
            {
                return new Command(async () =>
                {
                    //打开扫描
                    await OpenScan();
                });
            }
        }
        public Command SelectItemCommand
        {
            get
            {
                return new Command<object>(async btn =>
                {
                    //行选中
                    await SelectItemCmd(btn);
                });
            }
        }

        /// <summary>
        /// Stops, silences and closes the scanner so scans don't reach this page while it is
        /// hidden. Errors are swallowed so leaving the page never fails because of the device.
        /// </summary>
        public override void OnDisappearing()
        {
            if (isInit_ISP)
            {
                try
                {
                    ISP.StopScan();
                    ISP.Scaned();  //此句屏蔽了扫描  
                    ISP.CloseScan();
                }
                catch (Exception)
                {

                }
            }
            base.OnDisappearing();
        }
        /// <summary>
        /// 打开扫描
        /// </summary>
        async Task OpenScan()
        {
            try
            {
                // Version 3 has no device API, so each prompt entry is treated as a scanned code.
                // For example, entering "A", then a blank, then cancelling adds "A", skips the
                // blank, and ends the loop on the cancel.
                if (ParamItemOper.Scan_DeviceVersion == 3)
                {
                    PromptResult result;
                    do
                    {
                        result = await UserDialogs.Instance.PromptAsync("请确保蓝牙开启，并连接到手持设备", "蓝牙扫描", "确定", "取消");
                        if (!String.IsNullOrWhiteSpace(result.Text))
                        {
                            await AddInv(result.Text);
                        }
                    } while (result.Ok);
                    return;
                }
                if (isInit_ISP)
                {
                    // The scanner is reset before reopening, and the AddInv callback is registered
                    // again, just as in OnAppearing.
                    ISP.ResetScan();
                    ISP.OpenScan();
                    ISP.Scaning(async (code) =>
                    {
                        await AddInv(code);
                    });
                }
                else
                {
                    // Reached when InitScanAndPrint failed or the device version has no hardware
                    // scanner.
                    await UserDialogs.Instance.AlertAsync("初始化失败，请尝试重新打开应用", "打开失败", "确定");
                }
            }
            catch (Exception re)
            {
                await UserDialogs.Instance.AlertAsync(re.Message, "打开失败", "确定");
            }
        }


        public Command OpenScanPdaCmd
        {
            get
            {
                return new Command(()=> { OpenScan1(); });
            }
        }


        public void OpenScan1()
        {

        }

        public Command CloseScanPdaCmd
        {
            get
            {
                return new Command(() => { CloseScan(); });
            }
        }


        /// <summary>
        /// 关闭扫描
        /// </summary>
        public void CloseScan()
        {
            try
            {
                // If the scanner was never initialised, ISP is null and the resulting exception
                // appears in the alert. The same holds for ContiScan and UnContiScan.
                ISP.CloseScan();
                ISP.StopScan();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "扫描出错");
            }
        }


        public Command ContinueScanPdaCmd
        {
            get
            {
                return new Command(() => { ContiScan(); });
            }
        }

        /// <summary>
        /// 连续扫描
        /// </summary>
        public void ContiScan()
        {
            try
            {
                // Switches the laser to continuous mode with value 4. UnContiScan passes 8 for
                // single-shot mode.
                ISP.ScanLaserMode(4);
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "扫描出错");
            }
        }


        public Command UnContinueScanPdaCmd
        {
            get
            {
                return new Command(() => { UnContiScan(); });
            }
        }

        /// <summary>
        /// 非连续扫描
        /// </summary>
        public void UnContiScan()
        {
            try
            {
                ISP.ScanLaserMode(8);
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "扫描出错");
            }
        }


        public Command TryPrintCmd
        {
            get
            {
                return new Command(async () => { await TryPrint(); });
            }
        }

        /// <summary>
        /// 试打印
        /// </summary>
        public async Task TryPrint()
        {
            try
            {
                // The answer selects a test print: "0" text, "1" barcode, "2" QR code, "3" image,
                // "4" label. Any other answer prints nothing.
                PromptResult resultr = await
                   UserDialogs.Instance.PromptAsync("请输入类型（0文本，1条码，2二维码，3图片，4标签）", "提示", "确定", "取消"
                       );
                if (resultr.Ok == false)
                {
                    return;
                }
                if (resultr.Text == "0")
                {
                    // Only the text test resolves IPP here. The other tests use IPP as left by
                    // InitScanAndPrint or by an earlier text test.
                    IPP = DependencyService.Get<IPrintPda>();
                    IPP.PrintText();
                }
                else if (resultr.Text == "1")
                {
                    IPP.PrintBarCode(5, 30);
                }
                else if (resultr.Text == "2")
                {
                    IPP.PrintQRCode(25);
                }
                else if (resultr.Text == "3")
                {
                    IPP.PrintImg("https://p3.ssl.qhimgs0.com/sdm/300_300_60/t01b32f67d2bd367180.png", 25, 10);
                }
                else if (resultr.Text == "4")
                {
                    IPP.PrintFlag();
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "打印出错");
            }
        }
        /// <summary>
        /// Lets printer callbacks report a failure with the same title TryPrint uses.
        /// </summary>
        public void ShowPrintError(string msg)
        {
            UserDialogs.Instance.Alert(msg, "打印出错");
        }
        /// <summary>
        /// Two paths. A draft bill passed in is loaded as it is. With no argument, a fresh bill is
        /// fetched from the server. Either way the counters and empty-state flag are updated before
        /// returning.
        /// </summary>
        public async Task NewBill(KC_PDBill_Pos bill = null)
        {
            try
            {
                if (bill != null)
                {
                    PDBill = bill;
                    if (PDBill.KC_PDBillBodys.Count > 0)
                    {
                        // The first line becomes the selection, but SetColors is not called, so it
                        // is not highlighted until another selection changes colours.
                        listview_SelectedItem = PDBill.KC_PDBillBodys[0];
                    }
                    IsShowNoData = false;
                    //统计单据上商品品种和数量合计
                    InvTypeCount = PDBill.KC_PDBillBodys.Count();
                    InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
                    return;
                }
                // The server bill supplies the BillID and date that new lines and the import copy
                // from PDBill.
                var param = new PosService.GetNewPDBill_Params();
                renvilix.modstd.SetBaseParam(param);
                param.PUName = Global.AccountInfo.UserName;
                param.ObjectCode = "0406";
                var result = await oper.GetNewPDBill(param);
                if (result.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    // The error message is raised into the catch below. The alert shows it, and
                    // PDBill stays as it was.
                    throw new Exception(result.errormsg);
                }
                PDBill = JsonConvert.DeserializeObject<KC_PDBill_Pos>(result.info);
                listview_SelectedItem = null;
                // A new bill has no lines, so the counters are zeroed directly instead of summed.
                IsShowNoData = true;
                //统计单据上商品品种和数量合计
                InvTypeCount = 0;
                InvCount = 0;

            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "盘点");
            }
        }
        /// <summary>
        /// Guards ToolbarItemCmd against running twice at once.
        /// </summary>
        bool isOpenToolbar = false; //右上角操作列表
        public void ToolbarItemCmd()
        {
            try
            {
                if (isOpenToolbar)
                {
                    return;
                }
                // PushAsync is not awaited, so the flag is released as soon as the push starts,
                // not when the menu closes.
                isOpenToolbar = true;
                // A new menu is built each time from toolbarList, so items added in OnAppearing
                // appear on the next opening.
                _popupMenu = new mx_PopupMenu(toolbarList);
                PopupNavigation.Instance.PushAsync(_popupMenu);
                isOpenToolbar = false;
            }
            catch (Exception ex)
            {
                isOpenToolbar = false;
                UserDialogs.Instance.Alert(ex.Message, "错误提示");
            }
        }
        public void SelectedItemCmd()
        {
            try
            {
                Color[] Ccs = { Color.FromHex("#e8e8e8"), Color.FromHex("#00C3E0"), };
                // Picks the second entry of the pair, the highlight colour.
                ItemBgColor = Ccs[1];
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Loads the lines imported for this warehouse, bill and date into TempBody, for Save with
        /// action 2 to merge into.
        /// </summary>
        public async Task GetKCImport()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("获取数据");
                var param = new PosService.GetKCImport_PDBill_Params();
                renvilix.modstd.SetBaseParam(param);
                param.WHID = CK_ID;
                param.BillID = PDBill.BillID;
                param.BillDate = PDBill.BillDate;
                param.UserID = Global.AccountInfo.UserID;
                var result = await oper.GetKCImport_PDBill(param);
                if (result.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    throw new Exception(result.errormsg);
                }
                // TempBody is replaced only on success. The loading indicator is hidden on both
                // paths.
                TempBody = JsonConvert.DeserializeObject<List<KC_PDBillBody_Pos>>(result.info);
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(ex.Message, "盘点");
            }
        }

        //扫描
        async Task Scan()
        {
            mx_ScanBar csPage;
            try
            {
                //检查权限
                if (await modstd.CheckPerssion_Camera() == true)
                {
                    // Whether the camera stops after one code follows the
                    // ScanDefModel_Camera_isSingle parameter, and the user may change it on the
                    // scan page.
                    ZXingScanOverlayOptions param = new ZXingScanOverlayOptions()
                    {
                        ScanColor = Color.Green,
                        ShowFlash = true,
                        TopText = "请将商品码对准中间扫码框",
                        BottomText = "我是IBU",
                        isSign = ParamItemOper.ScanDefModel_Camera_isSingle,
                        isCanSetSign = true
                    };
                    csPage = new mx_ScanBar(param);
                    // The previous result text is cleared, then AddInv gets the page so it can
                    // write what it added back onto the camera view.
                    csPage.OnScanResult = async (res) =>
                    {
                        csPage.ShowResult = "";
                        await AddInv(res.Text, csPage);
                    };
                    await Navigation_PushAsync(csPage);
                }
                else
                {
                    // Shown when the camera permission check does not return true. No scan page is
                    // opened.
                    UserDialogs.Instance.Alert("请允许应用使用相机", "提示", "确定");
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "盘点扫描", "确定");
            }

        }
        async Task SelectItemCmd(object btn)
        {
            try
            {
                // The old line is unhighlighted before the new one is stored, so at most one line
                // shows the selected colour through this path.
                if (listview_SelectedItem != null)
                {
                    var ok = (KC_PDBillBody_Pos)listview_SelectedItem;
                    ok.SetColors(false);
                }
                listview_SelectedItem = btn;
                var ondd = (KC_PDBillBody_Pos)btn;
                ondd.SetColors(true);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示", "确定");
            }

        }
        async Task Add()
        {
            try
            {
                //添加商品    
                await Navigation_PushAsync(new InvRef_vm(false).ExecResult(async tresult =>
                {
                    // Unit falls back to the inventory's cUnit when SecUnit is blank. Quantity
                    // comes from the picker's PG_Quantity. Property group, serial, batch and unit
                    // ids are carried over so that AddOneLineFromBar can merge on them.
                    foreach (var item in tresult.Select(s => new KC_PDBillBody_Pos
                    {
                        BillBodyID = Guid.NewGuid(),
                        BillID = PDBill.BillID,
                        InvID = s.InvID,
                        InvName = s.InvName,
                        Std = s.Std,
                        SecUnit = string.IsNullOrWhiteSpace(s.InvView.SecUnit) ? s.InvView.cUnit : s.InvView.SecUnit,
                        F_Unit = string.IsNullOrWhiteSpace(s.InvView.SecUnit) ? s.InvView.cUnit : s.InvView.SecUnit,
                        F_Quantity = s.PG_Quantity,
                        InvPGID = s.InvPGID,
                        SNCode = s.SNCode,
                        isUseProperty = s.isPG,
                        SNType = s.SNType,
                        isPCM = s.isPC,
                        InvPGName = s.InvPGName,
                        PCID = s.PCID,
                        PCCode = s.PCCode,
                        ICUID = s.ICUID,
                        WHID = CK_ID,
                        Picture = s.ImageUrl,
                    }).ToList().OrderBy(o => o.iOrder))
                    {
                        // AddOneLineFromBar either adds the line or adds its quantity to a line
                        // with the same InvID, InvPGID and ICUID. The First call below therefore
                        // always finds a line, which is then highlighted.
                        AddOneLineFromBar(item);
                        if (listview_SelectedItem != null)
                        {
                            var ok = (KC_PDBillBody_Pos)listview_SelectedItem;
                            ok.SetColors(false);
                        }
                        listview_SelectedItem = PDBill.KC_PDBillBodys.First(a =>
                            a.InvID == item.InvID && a.InvPGID == item.InvPGID && a.ICUID == item.ICUID);
                        var ondd = (KC_PDBillBody_Pos)listview_SelectedItem;
                        ondd.SetColors(true);
                    }
                    // One snapshot is written after the whole batch, then the list scrolls to the
                    // last line handled.
                    SaveTemp_BeforeAdd();
                    ((LoadMoreListView)viewPage.FindByName("lvbodys")).ScrollTo(listview_SelectedItem, ScrollToPosition.MakeVisible, true);
                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "商品参照", "确定");
            }
        }
        /// <summary>
        /// Set while a commit is in progress. Cleared on every failure path, after a successful
        /// finish, and again by OnAppearing.
        /// </summary>
        bool isCommit = false;
        private async Task Commit()
        {
            try
            {
                // Stops a second tap from sending the bill again while the first request is still
                // awaited.
                if (isCommit == true)
                {
                    return;
                }
                isCommit = true;
                if (PDBill.KC_PDBillBodys == null || PDBill.KC_PDBillBodys.Count == 0)
                {
                    await UserDialogs.Instance.AlertAsync("你还未添加商品", "盘点提交", "确定");
                    isCommit = false;
                    return;
                }

                UserDialogs.Instance.ShowLoading("正在保存...");
                var parm = new PosService.SavePDBill_Params();
                // The warehouse id is written onto the header before serialisation, so the server
                // sees the page's warehouse.
                PDBill.WHID = CK_ID;
                parm.KC_PDBill = JsonConvert.SerializeObject(PDBill);
                parm.ObjectCode = "0406";
                parm.SaveType = 1;
                parm.UserID = Global.AccountInfo.UserID;
                renvilix.modstd.SetBaseParam(parm);
                // VerifyPDBill is awaited. An error reply shows its message and unlocks the
                // commit, leaving the bill unchanged.
                var resultdd = await new ServerOper().VerifyPDBill(parm);
                if (resultdd.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(resultdd.errormsg);
                    isCommit = false;
                    return;
                }
                UserDialogs.Instance.HideLoading();
                // A reply whose info is exactly "ok" finishes here. Any other info opens
                // PDCommit_vm, whose result decides the same cleanup.
                if (resultdd.info == "ok")
                {
                    // Order: a fresh bill replaces the submitted one, the page is popped, the
                    // caller gets true, then DelTempBill is called for draft types 2 and 92.
                    await NewBill();
                    await Navigation_PopAsync();
                    SetResult(true);
                    isCommit = false;
                    var dataOper = new DataOper();
                    dataOper.DelTempBill(Global.AccountInfo.UserID, Global.AccountInfo.SID, 2, false);
                    dataOper.DelTempBill(Global.AccountInfo.UserID, Global.AccountInfo.SID, 92, true);
                    return;
                }
                // "edit" when an existing bill was handed in through editBill, otherwise "add".
                string status = editBill == null ? "add" : "edit";
                await Navigation_PushAsync(new PDCommit_vm(PDBill, status).ExecResult(async (re) =>
                {
                    if (re)
                    {
                        await NewBill();
                        await Navigation_PopAsync();
                        SetResult(true);
                        isCommit = false;
                        var dataOper = new DataOper();
                        dataOper.DelTempBill(Global.AccountInfo.UserID, Global.AccountInfo.SID, 2, false);
                        dataOper.DelTempBill(Global.AccountInfo.UserID, Global.AccountInfo.SID, 92, true);
                    }


                    // When the confirmation page returns false, isCommit stays set until
                    // OnAppearing clears it on the return.
                    return;
                }));
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "盘点提交", "确定");
                isCommit = false;
            }
        }
        private async Task Save(int action, string status)
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在保存...");
                // Action 2 merges the edited lines back into the imported TempBody before saving.
                // Other action values save PDBill as it is.
                if (action == 2)
                {
                    //将批改的信息同用通过引入时的倒回去
                    foreach (var body in PDBill.KC_PDBillBodys)
                    {
                        // A template line matches a bill line with the same InvID. If the template
                        // has a PCID, it must equal the line's. If it has an InvPGID, that must
                        // match too. For example, a template with a null PCID matches a bill line
                        // of the same product in any batch.
                        var item = TempBody.FirstOrDefault(a =>
                        {
                            if (a.InvID != body.InvID)
                            {
                                return false;
                            }
                            if (a.PCID != null && a.PCID != body.PCID)
                            {
                                return false;
                            }
                            if (a.InvPGID != null)
                            {
                                return a.InvPGID == body.InvPGID;
                            }
                            return true;
                        });
                        if (item != null)
                        {
                            // The matched template line is replaced by the bill line, which goes
                            // to the end of TempBody. Replaced lines therefore end up after the
                            // untouched imported ones.
                            TempBody.Remove(item);
                            TempBody.Add(body);
                        }
                    }
                    // The bill is rebuilt from TempBody alone. Bill lines that matched no template
                    // line are not in the saved collection, and imported lines never touched keep
                    // their imported values.
                    PDBill.KC_PDBillBodys = new ObservableCollection<KC_PDBillBody_Pos>(TempBody);
                }
                var parms = new PosService.SavePDBill_Params();
                parms.Status = status;
                if (status == "edit")
                {
                    // Only an edit stamps Updater with the current user name.
                    PDBill.Updater = Global.AccountInfo.UserName;
                }
                parms.KC_PDBill = JsonConvert.SerializeObject(PDBill);
                parms.ObjectCode = "0406";
                renvilix.modstd.SetBaseParam(parms);
                var result = await new ServerOper().SaveKC_PDBill(parms);
                // A server error shows its message and keeps the bill. Only success moves on to
                // NewBill.
                if (result.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(result.errormsg);
                    return;
                }
                UserDialogs.Instance.HideLoading();

                await NewBill();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        private async Task SaveTempCmd(string _title = null)
        {
            try
            {
                // An empty bill is not saved. The empty view is shown and the method returns
                // without a message.
                if (PDBill.KC_PDBillBodys.Count == 0)
                {
                    IsShowNoData = true;
                    return;
                }
                UserDialogs.Instance.ShowLoading("正在保存...", MaskType.Clear);
                // The default title is built from unpadded numbers, so five past nine in the
                // morning ends in "/9-5". It is used when the user confirms with a blank title.
                string title = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-"
                               + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Hour.ToString() + "-" +
                               DateTime.Now.Minute.ToString();

                // A caller-supplied title skips the prompt. SelectTempCmd passes a blank string
                // when the user typed nothing, and that leads to the prompt here.
                if (!string.IsNullOrWhiteSpace(_title))
                {
                    title = _title;
                }
                else
                {
                    PromptResult result = await
                UserDialogs.Instance.PromptAsync("请创建草稿标题（默认标题为当前时间）", "提示", "确定", "取消"
                    );

                    // Cancelling the title prompt hides the loading mask and saves nothing.
                    if (result.Ok == false)
                    {
                        UserDialogs.Instance.HideLoading();
                        return;
                    }

                    if (!string.IsNullOrWhiteSpace(result.Text))
                    {
                        title = result.Text;
                    }
                }
                var dataOper = new DataOper();
                // Each draft gets a new id, so repeated saves of one bill make separate drafts.
                // TagBillID points back to the bill, and BillType 2 is the type SelectTempCmd
                // lists.
                var p = new Pos_TempBill();
                p.BillID = Guid.NewGuid();
                p.TagBillID = PDBill.BillID;
                p.BillType = 2;
                p.UserID = Global.AccountInfo.UserID;
                p.Creater = Global.AccountInfo.UserName;
                p.SID = Global.AccountInfo.SID;
                p.Title = title;
                p.DateTime = DateTime.Now;
                p.Bill = JsonConvert.SerializeObject(PDBill);
                dataOper.SaveTempBill(p);
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync("草稿保存成功", "操作提示", "确定");
                // After saving, the page starts a fresh bill and calls DelTempBill for the type 92
                // snapshot.
                await NewBill();
                new DataOper().DelTempBill(Global.AccountInfo.UserID, Global.AccountInfo.SID, 92, true);
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        private async Task SelectTempCmd()
        {
            try
            {
                // Before opening the list, the user is offered the chance to save non-empty work.
                // Declining still opens the list, and picking a draft replaces the current lines.
                if (PDBill.KC_PDBillBodys.Count > 0)
                {
                    PromptResult result = await
                        UserDialogs.Instance.PromptAsync("当前操作尚未保存，是否先存为草稿?", "提示", "确定", "取消"
                            );

                    if (result.Ok)
                    {
                        string title = "";
                        if (!string.IsNullOrWhiteSpace(result.Text))
                        {
                            title = result.Text;
                        }
                        await SaveTempCmd(title);
                    }
                }
                var dataOper = new DataOper();
                // Lists the type 2 drafts for this user and store. Each is deserialised before the
                // sheet is built, so a broken stored bill raises here and is alerted.
                var pos_TempBill = dataOper.GetTempBillAlls(Global.AccountInfo.UserID, Global.AccountInfo.SID, 2);
                var sheet = new ActionSheetConfig()
                .SetTitle("选择草稿")
            .SetCancel("关闭");
                sheet.SetUseBottomSheet(false);
                foreach (var item in pos_TempBill)
                {
                    var row = JsonConvert.DeserializeObject<KC_PDBill_Pos>(item.Bill);
                    var bodys = row.KC_PDBillBodys.ToList();
                    sheet.Add(item.Title, async () =>
                     {
                         // Choosing a draft loads it through NewBill's draft path, replacing
                         // PDBill without a server call.
                         await NewBill(row);
                     });
                }
                UserDialogs.Instance.ActionSheet(sheet);
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "获取草稿信息出错");
            }
        }
        /// <summary>
        /// 通过条码获取商品信息
        /// </summary>
        /// <param name="InvCode"></param>
        /// <returns></returns>
        public async Task AddInv(string InvCode, mx_ScanBar scanpg = null)
        {
            try
            {
                // Looks up one product by barcode, then either adds a new line of quantity 1 or
                // adds 1 to an existing line. Finally it refreshes the counters, writes the
                // snapshot and scrolls to the line.
                var param = new PosService.GetInvByCode_Params();
                renvilix.modstd.SetBaseParam(param);
                param.InvCode = InvCode;
                var result = await oper.GetInv_New(param);
                // This error code is reported with the scanned code as the title and ends the call
                // without raising.
                if ((int)result.errcode == 40003)
                {
                    await UserDialogs.Instance.AlertAsync(result.errormsg, InvCode, "确定");
                    return;
                }
                if (result.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    throw new Exception(result.errormsg);
                }
                var invRP = JsonConvert.DeserializeObject<List<Dictionary<String, Object>>>(result.info);
                // The reply is first read as generic rows only to count them. Exactly one match is
                // required, and zero or several give the same not-found alert.
                if (invRP.Count <= 0 || invRP.Count > 1)
                {
                    await UserDialogs.Instance.AlertAsync("没找到你所要查找的存货", "存货快查", "确定");
                    return;
                }
                List<KC_PDBillBody_Pos> o = JsonConvert.DeserializeObject<List<KC_PDBillBody_Pos>>(result.info);
                KC_PDBillBody_Pos Inv = o[0];
                // A product with properties enabled must be scanned with a code that identifies
                // the property group. A plain product code is rejected here.
                if (Inv.isUseProperty == true)
                {
                    //启用辅助属性
                    if (Inv.InvPGID == null)
                    {
                        //没扫描辅助属性
                        await UserDialogs.Instance.AlertAsync("请扫描存货的辅助属性条码", "存货快查", "确定");
                        return;
                    }

                }
                // Null ICUID or InvPGID on the scanned product matches any value on an existing
                // line, so the first line of that product takes the count.
                var i = PDBill.KC_PDBillBodys.FirstOrDefault(x =>
                x.InvID == Inv.InvID
                && (Inv.ICUID == null ? true : (x.ICUID == Inv.ICUID))
                && (Inv.InvPGID == null ? true : (x.InvPGID == Inv.InvPGID))
                );
                if (i == null)
                {
                    KC_PDBillBody_Pos t = new KC_PDBillBody_Pos
                    {
                        InvName = Inv.InvName,
                        InvCode = Inv.InvCode,
                        TenantID = Global.AccountInfo.TenantID,
                        BillID = PDBill.BillID,
                        BillBodyID = Guid.NewGuid(),
                        InvID = Inv.InvID,
                        ICUID = Inv.ICUID,
                        F_Quantity = 1,
                        F_Unit = Inv.SecUnit,
                        Price = Inv.PosPrice == null ? 0 : Inv.PosPrice.Value,
                        iOrder = PDBill.KC_PDBillBodys.Count == 0 ? 1 : (PDBill.KC_PDBillBodys.Max(x => x.iOrder) + 1),
                        Picture = Inv.picUrls.Count > 0 ? Inv.picUrls[0] : null,

                        WHID = CK_ID,
                        InvPGID = Inv.InvPGID,
                        InvPGName = Inv.InvPGName,
                        InvPGCode = Inv.InvPGCode,

                    };
                    PDBill.KC_PDBillBodys.Add(t);
                    if (listview_SelectedItem != null)
                    {
                        var ok = (KC_PDBillBody_Pos)listview_SelectedItem;
                        ok.SetColors(false);
                    }
                    listview_SelectedItem = t;
                    t.SetColors(true);
                }
                else
                {
                    // Each repeat scan of a matching product adds exactly 1 to that line.
                    i.F_Quantity += 1;
                    if (listview_SelectedItem != null)
                    {
                        var ok = (KC_PDBillBody_Pos)listview_SelectedItem;
                        ok.SetColors(false);
                    }
                    listview_SelectedItem = i;
                    i.SetColors(true);
                }
                InvTypeCount = PDBill.KC_PDBillBodys.Count();
                InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
                IsShowNoData = (PDBill.KC_PDBillBodys.Count == 0);
                // Every accepted scan rewrites the type 92 snapshot, so the count survives leaving
                // the app.
                SaveTemp_BeforeAdd();
                ((LoadMoreListView)viewPage.FindByName("lvbodys")).ScrollTo(listview_SelectedItem, ScrollToPosition.MakeVisible, true);


                // On the camera page, the scanned code and the added product's name, code and
                // property group are shown under the viewfinder.
                if (scanpg != null)
                {
                    var sho = (KC_PDBillBody_Pos)listview_SelectedItem;
                    string _tempshow = sho.InvName + " " + sho.InvCode + " " + sho.InvPGName;
                    scanpg.ShowResult = "读取到条码：" + InvCode + Environment.NewLine + "已添加：" + _tempshow;
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "盘点扫描", "确定");
            }
        }
        //保存正在盘点的草稿
        public void SaveTemp_BeforeAdd()
        {
            // Stores the whole current bill as a type 92 record titled "正在盘点". OnAppearing reads
            // this type back on the first showing.
            var dataOper = new DataOper();
            var p = new Pos_TempBill();
            p.BillID = Guid.NewGuid();
            p.TagBillID = PDBill.BillID;
            p.BillType = 92;
            p.UserID = Global.AccountInfo.UserID;
            p.Creater = Global.AccountInfo.UserName;
            p.SID = Global.AccountInfo.SID;
            p.Title = "正在盘点";
            p.DateTime = DateTime.Now;
            p.Bill = JsonConvert.SerializeObject(PDBill);
            // DelTempBill for type 92 is called before the new snapshot is saved, and each
            // snapshot gets a new BillID.
            dataOper.DelTempBill(Global.AccountInfo.UserID, Global.AccountInfo.SID, 92, false);
            dataOper.SaveTempBill(p);
        }
        async Task SubQuan(object btn)
        {
            // Lines carrying a serial code keep their quantity; both buttons return without
            // change.
            try
            {
                //减数量
                if (!String.IsNullOrWhiteSpace(((KC_PDBillBody_Pos)btn).SNCode))
                {
                    //序列号条码不允许减少
                    return;
                }
                // A quantity of 1 or less removes the line and clears the selection. Otherwise 1
                // is subtracted, so 3 becomes 2 and 1 removes the line.
                if (((KC_PDBillBody_Pos)btn).F_Quantity <= 1)
                {
                    PDBill.KC_PDBillBodys.Remove((KC_PDBillBody_Pos)btn);
                    listview_SelectedItem = null;
                }
                else
                {
                    ((KC_PDBillBody_Pos)btn).F_Quantity -= 1;
                }
                InvTypeCount = PDBill.KC_PDBillBodys.Count();
                InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
                IsShowNoData = (PDBill.KC_PDBillBodys.Count == 0);
                SaveTemp_BeforeAdd();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "盘点", "确定");
            }
        }
        async Task AddQuan(object btn)
        {
            // Adding never changes the line count, so the empty-state flag is not recomputed here.
            try
            {
                //加数量
                if (!String.IsNullOrWhiteSpace(((KC_PDBillBody_Pos)btn).SNCode))
                {
                    //序列号条码不允许增加
                    return;
                }
                ((KC_PDBillBody_Pos)btn).F_Quantity += 1;
                InvTypeCount = PDBill.KC_PDBillBodys.Count();
                InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
                SaveTemp_BeforeAdd();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "盘点", "确定");
            }
        }

        private void LV_BillBodys_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            try
            {
                var item = listview_SelectedItem as KC_PDBillBody_Pos;
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("操作出现错误,错误信息：" + ex.Message, "提示"
                    , "确定");
            }
        }
        private async Task EditBody(string Edit_t)
        {
            try
            {
                // Edits apply only to the selected line, so one must be chosen first.
                if (listview_SelectedItem == null)
                {
                    UserDialogs.Instance.Alert("请选择需要编辑的数据", "修改盘点", "确定");
                    return;
                }
                // The price and "Quantity123" branches parse the prompt text with Decimal.Parse.
                // Text that is not a number raises into the catch and shows the alert.
                if (Edit_t == "Price")
                {
                    PromptResult result = await
UserDialogs.Instance.PromptAsync("请输入单价", "修改单价", "确定", "取消"
   );
                    if (String.IsNullOrWhiteSpace(result.Text))
                    {
                        UserDialogs.Instance.Alert("提示", "单价不能为空,修改失败", "确定");
                        return;
                    }
                    ((KC_PDBillBody_Pos)listview_SelectedItem).Price = Decimal.Parse(result.Text);
                }
                else if (Edit_t == "Quantity123")
                {
                    PromptResult result = await
                   UserDialogs.Instance.PromptAsync("请输入数量", "修改数量", "确定", "取消"
                      );
                    if (String.IsNullOrWhiteSpace(result.Text))
                    {
                        UserDialogs.Instance.Alert("提示", "数量不能为空", "确定");
                        return;
                    }
                    ((KC_PDBillBody_Pos)listview_SelectedItem).F_Quantity = Decimal.Parse(result.Text);
                }
                else if (Edit_t == "Quantity")
                {
                    //判断是否有弹出的窗口，如有则关闭
                    if (PopupNavigation.Instance.PopupStack.Count > 0)
                    {
                        // Any open popup, such as the toolbar menu this command is chosen from, is
                        // closed before the quantity dialog opens.
                        await PopupNavigation.Instance.PopAllAsync(true);
                    }

                    // The dialog result arrives later in the callback. That is why the callback
                    // recomputes the totals and writes the snapshot itself, after the new quantity
                    // is set.
                    await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm("修改数量", "请输入数量", null, true, true, false).ExecResult(re =>
                    {
                        if (!String.IsNullOrWhiteSpace(re))
                        {
                            ((KC_PDBillBody_Pos)listview_SelectedItem).F_Quantity = Decimal.Parse(re);
                            InvTypeCount = PDBill.KC_PDBillBodys.Count();
                            InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
                            SaveTemp_BeforeAdd();
                        }
                    }));

                }
                else if (Edit_t == "Dis")
                {
                    PromptResult result = await
UserDialogs.Instance.PromptAsync("请输入折扣", "修改折扣", "确定", "取消"
   );
                    if (String.IsNullOrWhiteSpace(result.Text))
                    {
                        UserDialogs.Instance.Alert("提示", "折扣不能为空", "确定");
                        return;
                    }
                }
                // For the quantity branch this runs before the dialog returns, so it sees the old
                // quantity. The callback above recomputes afterwards.
                InvTypeCount = PDBill.KC_PDBillBodys.Count();
                InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "修改盘点单", "确定");
            }
        }
        private async Task DelRow()
        {
            try
            {
                // Deletion also needs a selected line.
                if (listview_SelectedItem == null)
                {
                    UserDialogs.Instance.Alert("请选择需要删除的数据", "删除", "确定");
                    return;
                }
                // The confirmation shows a one-based row number: the selected line at index 0 is
                // called row 1.
                if (await UserDialogs.Instance.ConfirmAsync("确定要删除第 " + ((PDBill.KC_PDBillBodys.IndexOf(
(KC_PDBillBody_Pos)listview_SelectedItem)) + 1).ToString() + " 行,商品名称为 [" + ((KC_PDBillBody_Pos)listview_SelectedItem).InvName + "] 的数据吗？", "删除提示", "确定", "取消"))
                {
                    PDBill.KC_PDBillBodys.Remove((KC_PDBillBody_Pos)listview_SelectedItem);
                    listview_SelectedItem = null;
                    InvTypeCount = PDBill.KC_PDBillBodys.Count();
                    InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
                    IsShowNoData = (PDBill.KC_PDBillBodys.Count == 0);
                    SaveTemp_BeforeAdd();
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "删除盘点单子表", "确定");
            }
        }
        private async Task DelAllRow()
        {
            // Confirming replaces the bill with a fresh one from the server. DelTempBill is then
            // called for the type 92 snapshot.
            if (await UserDialogs.Instance.ConfirmAsync("确定删除所有数据吗？", "删除提示", "确定", "取消"))
            {
                await NewBill();
                new DataOper().DelTempBill(Global.AccountInfo.UserID, Global.AccountInfo.SID, 92, true);
            }

        }

        //选择商品传回过来的数据
        /// <param name="rows">带上每一行指令</param>
        public async Task<List<KC_PDBillBody_Pos>> SetInvData(List<KC_PDBillBody_Pos> rows)
        {
            try
            {
                // Turns picker rows into bill lines. Each row may expand into several lines
                // through property, serial and batch dialogs, and the results are then merged into
                // the bill in order.
                var reList = new List<KC_PDBillBody_Pos>();
                if (rows == null || rows.Count == 0)
                {
                    return reList;
                }
                foreach (var item in rows)
                {
                    // Each row's dialogs finish before the next row starts, so the user sees them
                    // one product at a time.
                    var re = await SetInvDataOneRow(item);
                    reList.AddRange(re);
                }
                // Merging happens after all dialogs, in iOrder order. AddOneLineFromBar then gives
                // each added line a new order after the current maximum.
                foreach (var item in reList.OrderBy(o => o.iOrder))
                {
                    AddOneLineFromBar(item);
                }
                return reList;
            }
            catch (Exception er)
            {
                await UserDialogs.Instance.AlertAsync(er.Message, "选择存货商品", "确定");
                return null;
            }
        }
        /// <param name="row">带上每一行指令</param>
        /// <param name="BarType">商品扫描类型0：商品扫描 1：序列号扫描 2：批次扫描 3：辅助属性扫描 4安全库存</param> 
        /// <param name="BarNum">数量</param> 
        public async Task<List<KC_PDBillBody_Pos>> SetInvDataOneRow(KC_PDBillBody_Pos row, int BarType = 0, decimal BarNum = 0, bool isTC = false)
        {
            try
            {
                var reList = new List<KC_PDBillBody_Pos>();
                // A missing PDBill is replaced with an empty bill so the lines below have a
                // target.
                if (PDBill == null)
                {
                    PDBill = new KC_PDBill_Pos();
                }
                var newRow = new KC_PDBillBody_Pos();
                //将选择的存货新加入数据库
                newRow.InvName = row.InvName;
                newRow.InvID = row.InvID;
                newRow.WHID = row.WHID;
                // A row with order 0 gets 1 on the new line. A non-zero order is not copied.
                if (row.iOrder == 0)
                {
                    newRow.iOrder = 1;
                }
                newRow.F_Unit = row.SecUnit;
                // A zero quantity becomes 1 on the passed-in row itself, which the cloned lines in
                // SetInvPG_SN_PC copy.
                if (row.F_Quantity == 0)
                {
                    row.F_Quantity = 1;
                }
                newRow.F_Quantity = row.F_Quantity;
                //是否启用辅助属性
                bool isUseProperty = row.isUseProperty == null ? false : row.isUseProperty.Value;
                //商品启用序列号1：不启用；2：出入库序列号；3：出入库序列号（多个序列号）
                int SNType = row.SNType == null ? 1 : row.SNType.Value;
                //是否启用批次
                bool? isPCM = row.isPCM;
                //商品显示类别
                newRow.PosShowType = row.PosShowType == null ? "1" : row.PosShowType;
                //商品价格输入方式
                newRow.PosPrintType = row.PosPrintType == null ? "1" : row.PosPrintType;
                // A row that already carries a serial code came from a direct scan. Property,
                // serial and batch dialogs are all switched off, and its property group and batch
                // are kept.
                if (String.IsNullOrWhiteSpace(row.SNCode) == false)
                {
                    //直接扫描条码过来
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
                // Any non-product scan type turns the serial dialog off.
                if (BarType != 0)
                {
                    //除商品条码外其他条码扫描（序列号需修改）
                    SNType = 1;
                }


                // reList is filled and pruned inside SetInvPG_SN_PC, and this method returns that
                // same list.
                await SetInvPG_SN_PC(newRow, row, isUseProperty, SNType, isPCM, reList);
                return reList;
            }
            catch (Exception er)
            {
                await UserDialogs.Instance.AlertAsync(er.Message, "选择存货商品", "确定");
                return null;
            }
        }
        #region 辅助属性序列号录入方法
        private async Task<List<KC_PDBillBody_Pos>> SetInvPG_SN_PC(KC_PDBillBody_Pos newRow, KC_PDBillBody_Pos row, bool isUseProperty, int SNType, bool? isPCM, List<KC_PDBillBody_Pos> reList)
        {
            // Builds the lines for one product in up to three stages: property-group choice,
            // serial entry, then batch entry. A line whose serial or batch dialog is cancelled is
            // dropped from the result.
            try
            {
                //启用辅助属性
                if (isUseProperty && row.InvPGID == null)
                {
                    // The dialog is shown only when properties are enabled and no group was chosen
                    // yet. Cancelling, or choosing nothing, leaves reList empty, so nothing is
                    // added.
                    string _tempshow = row.InvName + "--" + row.SecUnit;
                    var result = await ShowDialog<List<KC_InvPropertyGroup_App>>(new InvPropertyGroup_vm(row.InvID, row.ICUID, _tempshow));
                    if (result.BResult && result.RInfo != null && result.RInfo.Count > 0)
                    {
                        foreach (var item in result.RInfo)
                        {
                            //反序列化出来
                            var newRowaa = JsonConvert.DeserializeObject<KC_PDBillBody_Pos>(JsonConvert.SerializeObject(row));
                            //新行GUID
                            newRowaa.BillBodyID = Guid.NewGuid();
                            // Each chosen group yields a clone of row, made by a JSON round trip,
                            // with a new id, that group and its quantity. For example, choosing
                            // groups with quantities 2 and 3 gives two lines. Clones start from
                            // row, so values set only on newRow are not in them.
                            newRowaa.InvPGID = item.InvPGID;
                            newRowaa.InvPGName = item.InvPGName;
                            newRowaa.F_Quantity = Convert.ToDecimal(item.F_Quantity);
                            reList.Add(newRowaa);
                        }
                    }
                }
                else
                {
                    // Without a group dialog, the single prepared newRow takes the row's group, if
                    // any.
                    newRow.InvPGID = row.InvPGID;
                    newRow.InvPGName = row.InvPGName;
                    reList.Add(newRow);
                }

                //存货启用序列号

                List<KC_PDBillBody_Pos> DSCIndexs = new List<KC_PDBillBody_Pos>();
                // Serial type 2 asks for one serial per line. A confirmed entry is stored, and a
                // cancelled one marks the line for removal.
                if (SNType == 2)
                {
                    foreach (var _item in reList)
                    {
                        KC_PDBillBody_Pos item = _item;
                        string _tempshow = item.InvName + "--" + item.F_Unit + "--" + item.InvPGName;
                        var result = await ShowDialog<string>(new InvSN_vm(row.InvID, _tempshow));
                        if (result.BResult)
                        {
                            //录入了序列号
                            if (result.RInfo != null || !string.IsNullOrWhiteSpace(result.RInfo))
                            {
                                item.SNCode = result.RInfo;
                            }
                        }
                        else
                        {
                            DSCIndexs.Add(item);
                        }
                    }
                }
                //存货启用生产批次
                if (isPCM == true && reList.Count > 0)
                {
                    // Batch entry runs for every line still in reList, including lines already
                    // marked for removal by the serial stage.
                    foreach (var _item in reList)
                    {
                        KC_PDBillBody_Pos item = _item;
                        string _tempshow = item.InvName + "--" + item.F_Unit + "--" + item.InvPGName;
                        var result = await ShowDialog<KC_PiCi>(new InvPiCi_vm(row.InvID, _tempshow));
                        if (result.BResult)
                        {
                            //录入了生产批次
                            if (result.RInfo != null)
                            {
                                item.PCID = result.RInfo.PCID;
                                item.PCCode = result.RInfo.PCCode;
                            }
                        }
                        else
                        {
                            DSCIndexs.Add(item);
                        }
                    }
                }
                if (DSCIndexs != null && DSCIndexs.Count >= 1)
                {
                    // A line cancelled in both stages would appear twice, so Distinct keeps one
                    // copy before removal. For example, with three lines where the second is
                    // cancelled in both stages, two lines remain.
                    DSCIndexs = DSCIndexs.Distinct().OrderBy(i => reList.IndexOf(i)).ToList();
                    foreach (var item in DSCIndexs)
                    {
                        reList.Remove(item);
                    }
                }
                return reList;
            }
            catch (Exception er)
            {
                await UserDialogs.Instance.AlertAsync(er.Message, "选择存货商品", "确定");
                return null;
            }
        }
        #endregion

        /// <summary>
        /// 商品添加处理
        /// </summary>
        /// <param name="newRow"></param>
        private void AddOneLineFromBar(KC_PDBillBody_Pos newRow)
        {
            try
            {
                // Every incoming line gets a new id, this bill's id, the tenant and the next order
                // number. When it is merged into an existing line instead, these values are not
                // used.
                newRow.BillBodyID = Guid.NewGuid();
                newRow.BillID = PDBill.BillID;
                newRow.TenantID = Global.AccountInfo.TenantID;
                newRow.iOrder = PDBill.KC_PDBillBodys.Count == 0 ? 1 : PDBill.KC_PDBillBodys.Max(i => i.iOrder) + 1;

                // Lines merge only when InvID, InvPGID and ICUID are all equal, and two nulls
                // count as equal. An existing quantity of 2 plus an incoming 3 gives 5 on the
                // existing line.
                if (PDBill.KC_PDBillBodys.Any(a => a.InvID == newRow.InvID && a.InvPGID == newRow.InvPGID && a.ICUID == newRow.ICUID))
                {
                    var o = PDBill.KC_PDBillBodys.First(s => s.InvID == newRow.InvID && s.InvPGID == newRow.InvPGID && s.ICUID == newRow.ICUID).F_Quantity;
                    PDBill.KC_PDBillBodys.First(s => s.InvID == newRow.InvID && s.InvPGID == newRow.InvPGID && s.ICUID == newRow.ICUID).F_Quantity = o + newRow.F_Quantity;
                }
                else
                {
                    PDBill.KC_PDBillBodys.Add(newRow);
                }
                // The counters and empty-state flag are recomputed after each single add or merge.
                InvTypeCount = PDBill.KC_PDBillBodys.Count();
                InvCount = PDBill.KC_PDBillBodys.Select(s => s.F_Quantity).Sum();
                IsShowNoData = (PDBill.KC_PDBillBodys.Count == 0);
            }
            catch (Exception)
            {

                // Errors are passed on to the caller, whose catch shows the alert.
                throw;
            }
        }
        /// <summary>
        /// One ServerOper is shared by every instance of this view model. NewBill, GetKCImport and
        /// AddInv use it, while Commit and Save create their own.
        /// </summary>
        public static ServerOper oper = new ServerOper();
    }
}

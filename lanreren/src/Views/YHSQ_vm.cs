/*
 * Drives the screen for creating or editing a stock-request bill. The bill header comes from the
 * server through NewBill, or from a bill passed in for editing. Body rows arrive four ways: camera
 * scan, a hardware scanner callback, a repeated text prompt, or the product reference page. AddInv
 * and SetInvData merge a product that is already listed into its existing row instead of adding a
 * duplicate. Every row change recomputes InvTypeCount, InvCount and IsShowNoData, and
 * listview_SelectedItem tracks the one highlighted row that the toolbar actions work on.
 * OnAppearing must run NewBill and InitScanAndPrint before any scanner use, and OnDisappearing
 * shuts the scanner down. Commit hands the bill to a separate commit page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Plugin.Media;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using selvoro;
using selvoro.Controls;
using quadatia;
using lanreren.Interfaces;
using norsatro;
using norsatro.Models;
using welmerio;
using lanreren.fonts;
using Rg.Plugins.Popup.Services;
using renvilix;
using Acr.UserDialogs;

namespace lanreren.Views
{
    /// <summary>
    /// 要货申请单新增界面
    /// </summary>
    public class YHSQ_vm : MX_BaseViewModel<bool>
    {
        /// <summary>
        /// Assigned only by InitScanAndPrint when the scan device setting is 2 or 4. Every use is
        /// guarded by isInit_ISP, so with any other setting this stays null and the scanner calls
        /// are skipped.
        /// </summary>
        private IScanPda ISP;//扫描登陆接口
        /// <summary>
        /// Set to true only after initDev returns without throwing. A failed init leaves it false.
        /// </summary>
        bool isInit_ISP = false;//是否初始化ISP

        /// <summary>
        /// Rebuilt from toolbarList each time the menu opens, so entries added to the list later
        /// show up the next time.
        /// </summary>
        private mx_PopupMenu _popupMenu;
        /// <summary>
        /// The constructor fills entries with Mid 0 to 2. OnAppearing appends or removes the entry
        /// with Mid 3 depending on the scan device setting.
        /// </summary>
        private List<mx_PopupMenu.ToolbarItemModel> toolbarList = new List<mx_PopupMenu.ToolbarItemModel>();

        /// <summary>
        /// YHCK and YHCKName are written onto the bill only at commit time. A non-null edit puts
        /// the page in edit mode: OnAppearing shows editBill in place of the loaded bill, and
        /// Commit passes "edit" to the commit page. YHBill starts as an empty placeholder until
        /// NewBill replaces it.
        /// </summary>
        public YHSQ_vm(Guid YHCK, string YHCKName,KC_YHBill_Pos edit= null)
        {
            AreChangeNotificationsEnabled();
            // IsFirst is static and shared by all instances. Setting it here makes the next
            // OnAppearing of this instance load a new bill and initialise the scanner, even if an
            // earlier page cleared the flag.
            IsFirst = true;
            YHCK_ID = YHCK;
            YHCK_Name = YHCKName;
            CanLoadMore = false;
            IsShowListView = true;
            LoadStatus = LoadMoreStatus.StatusDefault;
            YHBill = new KC_YHBill_Pos();
            if (edit != null)
            {
                editBill = edit;
            }
            else
            {
                editBill = null;
            }
            //工具栏
            toolbarList = new List<mx_PopupMenu.ToolbarItemModel>()
            {
                new mx_PopupMenu.ToolbarItemModel(){
                    Icon = IconFonts.edit,
                    MenuText = "编辑数量",
                    SelectedCmd = EditQuantityCommand,
                    Mid=0
                },
                new mx_PopupMenu.ToolbarItemModel(){
                    Icon = IconFonts.delete,
                    MenuText = "删除行",
                    SelectedCmd = DelRowCommand,
                    Mid=1
                },
                new mx_PopupMenu.ToolbarItemModel(){
                    Icon = IconFonts.clear,
                    MenuText = "删除全部",
                    SelectedCmd = DelAllCommand,
                    Mid=2
                }
            };
        }
        /// <summary>
        /// True while the bill has no body rows. It is recomputed after each change that can add or
        /// remove rows.
        /// </summary>
        [Reactive]
        [DefaultValue(true)]
        public bool IsShowNoData { get; set; }

        #region 页面数据属性
        public Guid YHCK_ID { get; set; }
        public string YHCK_Name { get; set; }

        /// <summary>
        /// 要货申请数据实体
        /// </summary>
        [Reactive]
        public KC_YHBill_Pos YHBill { get; set; }

        /// <summary>
        /// 要修改的单据
        /// </summary>
        public KC_YHBill_Pos editBill { get; set; } 
        /// <summary>
        /// 增加表体
        /// </summary>
        public List<KC_YHBillBody_Pos> insertS  { get; set; }
        /// <summary>
        /// 修改表体
        /// </summary>
        public List<KC_YHBillBody_Pos> updateS { get; set; }
        /// <summary>
        /// 删除表体ID
        /// </summary>
        public List<Guid> deleteS { get; set; }
        /// <summary>
        /// 是否展示列表
        /// </summary>
        [Reactive]
        [DefaultValue(true)]
        public bool IsShowListView { get; set; }

        /// <summary>
        /// Static, so one instance serves every page of this type. It is used for the new-bill
        /// request and the product-by-code lookup.
        /// </summary>
        public static ServerOper oper = new ServerOper();

        [Reactive]
        public bool CanLoadMore { get; set; }
        [Reactive]
        public LoadMoreStatus LoadStatus { get; set; }

        /// <summary>
        /// The highlighted body row, cast to KC_YHBillBody_Pos wherever it is used. Edit and delete
        /// act on it. Each place that replaces it first calls SetColors(false) on the old row, so
        /// at most one row shows as selected.
        /// </summary>
        [Reactive]
        public object listview_SelectedItem { get; set; }

        /// <summary>
        /// 存货品种数量
        /// </summary>
        [Reactive]
        public decimal InvTypeCount { get; set; }
        /// <summary>
        /// 存货数量
        /// </summary>
        [Reactive]
        public decimal InvCount { get; set; }
        /// <summary>
        /// 是否展示图片
        /// </summary>
        [Reactive]
        public bool IsShowPic { get; set; }

        /// <summary>
        /// Set in OnAppearing. With pictures shown the value is column 1 with span 1; without
        /// pictures it is column 0 with span 2.
        /// </summary>
        [Reactive]
        public int grid_col { get; set; }
        [Reactive]
        public int grid_colspan { get; set; }

        #endregion 页面数据属性

        #region 命令

        /// <summary>
        /// Cleared after the first appearing has loaded a bill, so later appearings keep the
        /// current rows.
        /// </summary>
        public static bool IsFirst = true;
        /// <summary>
        /// Each read of the property returns a new Command wrapping the camera scan.
        /// </summary>
        public Command ScanCommand
        {
            get
            {
                return new Command(
                   async () =>
                   {
                       await Scan();
                   });
            }
        }

        public Command AddCommand
        {
            get
            {
                return new Command(async () => await Add());
            }
        }

        public Command AddQuanCommand
        {
            get
            {
                // The row is supplied as the command parameter and cast to KC_YHBillBody_Pos
                // inside AddQuan. SubQuan below does the same.
                return new Command<object>(async (btn) => await AddQuan(btn));
            }
        }

        public Command SubQuanCommand
        {
            get
            {
                return new Command<object>(async (btn) => await SubQuan(btn));
            }
        }



        /// <summary>
        /// 提交命令
        /// </summary>
        public Command CommitCommand
        {
            get
            {
                return new Command(async () => await Commit());
            }
        }

       public Command EditQuantityCommand
        {
            get
            {
                // The parameter is ignored. "Quantity" selects the popup-dialog branch of
                // EditBody, which acts on listview_SelectedItem.
                return new Command<object>(async (btn) => await EditBody("Quantity"));
            }
        }

        public Command DelRowCommand
        {
            get
            {
                return new Command(async () => await DelRow());
            }
        }

        public Command DelAllCommand
        {
            get
            {
                return new Command(async () => await DelAllRow());
            }
        }

        /// <summary>
        /// 菜单命令
        /// </summary>
        public Command ToolbarItemCommand
        {
            get
            {
                return new Command((() =>
                {
                    ToolbarItemCmd();
                }));
            }
        }

        /// <summary>
        /// 界面上打开扫描
        /// </summary>
        public Command OpenScanCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await OpenScan();
                });
            }
        }


        public Command SelectItemCommand
        {
            get
            {
                return new Command<object>(async (btn) => await SelectItemCmd(btn));
            }
        }


        #endregion 命令

        #region Method

        /// <summary>
        /// The busy flag is cleared right after PushAsync is started, without awaiting it, so the
        /// guard only covers this call's own synchronous part.
        /// </summary>
        public void ToolbarItemCmd()
        {
            try
            {
                if (isOpenToolbar)
                {
                    return;
                }
                isOpenToolbar = true;
                _popupMenu = new mx_PopupMenu(toolbarList);
                PopupNavigation.Instance.PushAsync(_popupMenu);
                isOpenToolbar = false;
            }
            catch (Exception ex)
            {
                isOpenToolbar = false;
                UserDialogs.Instance.Alert(ex.Message, "错误提示", null);
            }
        }

        /// <summary>
        /// With scan device setting 3, the method keeps prompting for a code and sends each
        /// non-blank entry to AddInv. Otherwise it restarts the initialised hardware scanner and
        /// registers AddInv as the callback for each code read.
        /// </summary>
        private async Task OpenScan()
        {
            try
            {
                //根据设置使用蓝牙扫描
                if (ParamItemOper.Scan_DeviceVersion == 3)
                {
                    PromptResult result;
                    // The loop repeats after every accepted prompt. Cancelling the prompt (Ok is
                    // false) ends it, and a blank accepted entry just prompts again.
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
                        // The scanner is reset before it is reopened so the callback is attached
                        // to a fresh scan session.
                        ISP.ResetScan();
                        ISP.OpenScan();
                        ISP.Scaning(async (code) =>
                        {
                            await AddInv(code);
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

        /// <summary>
        /// On the first appearing this awaits NewBill and only then initialises the scanner. Every
        /// appearing re-applies edit mode, reattaches the scan callback, applies the picture layout
        /// and syncs the scan menu entry.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            // Cleared here so that coming back from the commit page without a result still allows
            // another commit.
            isCommit = false;
            if (IsFirst)
            {
                // IsFirst is cleared even if NewBill failed and only showed an alert.
                await NewBill();
                IsFirst = false;
                InitScanAndPrint();
            }
            #region 编辑判断附值
            // YHBill becomes the same object as editBill. Row changes made on this page therefore
            // live in editBill, and re-assigning it on later appearings keeps them.
            if (editBill != null)
            {
                YHBill = editBill;
                IsShowNoData = false;
                InvTypeCount = YHBill.KC_YHBillBodys.Count();
                InvCount = YHBill.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();
            }
            #endregion
            //扫描
            if (isInit_ISP)
            {
                // Reattached on each appearing because OnDisappearing closes the scanner.
                ISP.OpenScan();
                ISP.Scaning(async (code) =>
                {
                    await AddInv(code);
                });
            }

            //图片显示与否
            IsShowPic = ParamItemOper.Set_isShowPic;
            if (IsShowPic)
            {
                grid_col = 1;
                grid_colspan = 1;
            }
            else
            {
                grid_col = 0;
                grid_colspan = 2;
            }
            // Any setting other than 1 gets the "open scan" entry (Mid 3), added only once.
            // Setting 1 removes it.
            if (ParamItemOper.Scan_DeviceVersion != 1)
            {
                if (!toolbarList.Any(a => a.Mid == 3))
                {
                    toolbarList.Add(new mx_PopupMenu.ToolbarItemModel()
                    {
                        Icon = IconFonts.scan,
                        MenuText = "打开扫描",
                        SelectedCmd = OpenScanCommand,
                        Mid = 3
                    });
                }
            }
            else if (ParamItemOper.Scan_DeviceVersion == 1)
            {
                if (toolbarList.Any(a => a.Mid == 3))
                {
                    // The shown code only ever appends the Mid 3 entry after the three constructor
                    // entries, so it sits at index 3.
                    toolbarList.RemoveAt(3);
                }
            }
            //切换账套回到首页
            if (isDevChange)
            {
                // isDevChange is set by NewBill when the server answers Devices_Change. In that
                // case the user is logged off instead of staying on the page.
                modstd.LogOff();
            }
        }
        /// <summary>
        /// Settings 2 and 4 differ only in the device string passed to initDev. If initDev throws,
        /// a toast is shown and isInit_ISP stays false, which disables all later scanner calls.
        /// </summary>
        private void InitScanAndPrint()
        {
            //初始化扫描
            if (ParamItemOper.Scan_DeviceVersion == 2)
            {
                try
                {
                    ISP = DependencyService.Get<IScanPda>();
                    ISP.initDev("LanC_S60");
                    isInit_ISP = true;
                }
                catch (Exception ex)
                {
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
                catch (Exception ex)
                {
                    UserDialogs.Instance.Toast("扫描设备初始化失败，请在系统设置中重新设置扫描");
                }
            }
        }

        /// <summary>
        /// Stops the scanner, calls Scaned, then closes it. Any exception is swallowed so leaving
        /// the page is never blocked.
        /// </summary>
        public override void OnDisappearing()
        {
            if (isInit_ISP)
            {
                try
                {
                    ISP.StopScan();
                    ISP.Scaned();
                    ISP.CloseScan();
                }
                catch (Exception e)
                {
                }
            }

    
            base.OnDisappearing();
        }
        /// <summary>
        /// 通过申请单据
        /// </summary>
        /// <returns></returns>
        public async Task NewBill()
        {
            try
            {
                PosService.GetNewYHBill_Params Param = new PosService.GetNewYHBill_Params();
                modstd.SetBaseParam(Param);
                Param.PUName = Global.AccountInfo.UserName;
                Param.ObjectCode = "0411";
            
                PosService.Pos_App_ReInfo reInfo = await oper.GetNewYHBill(Param);
                if (reInfo.errcode == PosService.Pos_App_ErrorCode.Devices_Change)
                {
                    isDevChange = true;
                    return;
                }
                if (reInfo.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    throw new Exception(reInfo.errormsg);
                }
                // The body row list comes from the server JSON, so rows added before this call are
                // not carried over.
                YHBill = JsonConvert.DeserializeObject<KC_YHBill_Pos>(reInfo.info);
                listview_SelectedItem = null;
                IsShowNoData = true;
                InvTypeCount = 0;
                InvCount = 0;
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "要货申请", null);
            }
        }
        /// <summary>
        /// Continues only if camera permission is granted. Each decoded code goes to AddInv
        /// together with the scan page, so the result can be shown on it.
        /// </summary>
        private async Task Scan()
        {
            try
            {
                if (await modstd.CheckPerssion_Camera())
                {
                    ZXingScanOverlayOptions optionSetting = new ZXingScanOverlayOptions
                    {
                        ScanColor = Color.Green,
                        ShowFlash = true,
                        TopText = "请将商品码对准中间扫码框",
                        BottomText = "我是IBU",
                        isSign = ParamItemOper.ScanDefModel_Camera_isSingle,
                        isCanSetSign = true
                    };
                    mx_ScanBar csPage = new mx_ScanBar(optionSetting);

                    //识别成功后的处理方法
                    csPage.OnScanResult = async (res) =>
                    {
                        // Cleared before the lookup so the previous product's text is not shown
                        // while the new code is being resolved.
                        csPage.ShowResult = "";
                        await AddInv(res.Text, csPage);
                    };
                    await Navigation_PushAsync(csPage);
                }
                else
                {
                    UserDialogs.Instance.Alert("请允许应用使用相机", "提示", "确定");
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "要货申请", "确定");
            }
        }
        /// <summary>
        /// 选择行
        /// </summary>
        private async Task SelectItemCmd(object btn)
        {
            try
            {
                if (listview_SelectedItem != null)
                {
                    ((KC_YHBillBody_Pos)listview_SelectedItem).SetColors(false);
                }
                listview_SelectedItem = btn;
                ((KC_YHBillBody_Pos)btn).SetColors(true);

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示", "确定");
            }
        }
        /// <summary>
        /// 新增添加行
        /// </summary>
        private async Task Add()
        {
            try
            {
                await Navigation_PushAsync(new InvRef_vm(true).ExecResult(async tresult =>
                {
                    var rows = tresult.Select(s => new KC_YHBillBody_Pos()
                    {
                        BillBodyID = Guid.NewGuid(),
                        BillID = YHBill.BillID,
                        InvID = s.InvID,
                        InvName = s.InvName,
                        InvCode = s.InvCode,
                        Std = s.Std,
                        SecUnit = string.IsNullOrWhiteSpace(s.InvView.SecUnit) ? s.InvView.cUnit : s.InvView.SecUnit,
                        F_Unit = string.IsNullOrWhiteSpace(s.InvView.SecUnit) ? s.InvView.cUnit : s.InvView.SecUnit,
                        F_Quantity = s.PG_Quantity,
                        ICUID = s.ICUID,
                        InvPGID = s.InvPGID,
                        InvPGName = s.InvPGName,
                        Picture = s.ImageUrl
                    }).ToList();
                    await SetInvData(rows);
                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "商品参照", "确定");
            }

        }


        /// <summary>
        /// Blocks a second commit while the commit page is open. It is cleared when that page
        /// returns, on an empty bill, on an exception, and in OnAppearing.
        /// </summary>
        private bool isCommit; //重复提交

        private bool isOpenToolbar = false;
        /// <summary>
        /// 提交
        /// </summary>
        private async Task Commit()
        {
            try
            {
                if (isCommit)
                {
                    return;
                }
                isCommit = true;
                if (YHBill.KC_YHBillBodys == null || YHBill.KC_YHBillBodys.Count == 0)
                {
                    await UserDialogs.Instance.AlertAsync("你还未添加要货商品", "要货申请", "确定");
                    isCommit = false;
                    return;
                }
                YHBill.YH_WHID = YHCK_ID;
                YHBill.YH_WHName = YHCK_Name;
                string editMode = editBill == null ? "add" : "edit";
                // On success a fresh bill is loaded before this page is popped, and the caller
                // then receives true. On failure the user stays on the page with the rows intact.
                await Navigation_PushAsync(new YHSQCommit_vm(YHBill,editMode).ExecResult(async tresult =>
                {
                    isCommit = false;
                    if (tresult)
                    {
                        await NewBill();
                        await Navigation_PopAsync();
                        SetResult(true);
                    }
                    else
                    {
                        await UserDialogs.Instance.AlertAsync("提交失败，请重试", "提交要货申请", "确定");
                    }
                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "要货申请", "确定");
                isCommit = false;
            }
        }
        /// <summary>
        /// On success this loads a new bill. NewBill is not awaited here; its own catch shows any
        /// error.
        /// </summary>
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
        /// <summary>
        /// 扫码获取商品
        /// </summary>
        /// <param name="InvCode">存货编码</param>
        public async Task AddInv(string InvCode, mx_ScanBar scanpg = null)
        {
            try
            {
                var Param = new PosService.GetInvByCode_Params();
                modstd.SetBaseParam(Param);
                Param.InvCode = InvCode;
                PosService.Pos_App_ReInfo reInfo = await oper.GetInv_New(Param);
                if (reInfo.errcode == PosService.Pos_App_ErrorCode.Inv_NoFind)
                {
                    await UserDialogs.Instance.AlertAsync(reInfo.errormsg, InvCode, "确定");
                    return;
                }
                if (reInfo.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    throw new Exception(reInfo.errormsg);
                }
                // The response is parsed once as plain dictionaries only to count the matches.
                // Exactly one match is required; zero or several show an alert and add nothing.
                var reInv = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(reInfo.info);
                if (reInv.Count <= 0 || reInv.Count > 1)
                {
                    await UserDialogs.Instance.AlertAsync("没找到你所要查找的存货", "存货快查", "确定");
                    return;
                }
                var dInv = JsonConvert.DeserializeObject<List<KC_YHBillBody_Pos>>(reInfo.info);

                KC_YHBillBody_Pos Inv = dInv[0];
                // A product with isUseProperty true must be scanned through a code that identifies
                // its property group (InvPGID set), otherwise it is rejected.
                if (Inv.isUseProperty.HasValue)
                {
                    if (Inv.isUseProperty.Value)
                    {
                        if (!Inv.InvPGID.HasValue)
                        {
                            await UserDialogs.Instance.AlertAsync("请扫描存货的辅助属性条码", "存货快查", "确定");
                            return;
                        }
                    }
                }


                //查询当前列表是否已经有添加的商品 数量叠加 否则新增
                var isExist = YHBill.KC_YHBillBodys.FirstOrDefault(x =>
                    x.InvID == Inv.InvID
                    && (!Inv.ICUID.HasValue || x.ICUID == Inv.ICUID)
                    && (!Inv.InvPGID.HasValue || x.InvPGID == Inv.InvPGID));
                if (isExist == null) //新增
                {
                    // New rows start at quantity 1 and take PosPrice, or 0 if there is none.
                    // iOrder is one past the current maximum; for example, orders 1, 2 and 5 give
                    // 6. The first picture URL is used if any.
                    var newRow = new KC_YHBillBody_Pos()
                    {
                        TenantID = Global.AccountInfo.TenantID,
                        BillID = YHBill.BillID,
                        BillBodyID = Guid.NewGuid(),
                        InvID = Inv.InvID,
                        InvCode = Inv.InvCode,
                        ICUID = Inv.ICUID,
                        F_Quantity = 1,
                        F_Unit = Inv.SecUnit,
                        F_Price = Inv.PosPrice.HasValue ? Inv.PosPrice.Value : 0,
                        iOrder = YHBill.KC_YHBillBodys.Count == 0 ? 1 : YHBill.KC_YHBillBodys.Max(x => x.iOrder) + 1,
                        Picture = Inv.picUrls.Count > 0 ? Inv.picUrls[0] : null,
                        InvName = Inv.InvName,
                        InvPGID = Inv.InvPGID,
                        InvPGName = Inv.InvPGName,
                        InvPGCode=Inv.InvPGCode
                    };
                    YHBill.KC_YHBillBodys.Add(newRow);
                    if (listview_SelectedItem != null)
                    {
                        ((KC_YHBillBody_Pos)listview_SelectedItem).SetColors(false);
                    }
                    listview_SelectedItem = newRow;
                    newRow.SetColors(true);
                }
                else // 数量加1
                {
                    isExist.F_Quantity += 1;
                    if (listview_SelectedItem != null)
                    {
                        ((KC_YHBillBody_Pos)listview_SelectedItem).SetColors(false);
                    }
                    listview_SelectedItem = isExist;
                    isExist.SetColors(true);

                }
                InvTypeCount = YHBill.KC_YHBillBodys.Count();
                InvCount = YHBill.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();
                IsShowNoData = YHBill.KC_YHBillBodys.Count == 0 ? true : false;
                ((LoadMoreListView)viewPage.FindByName("lvbodys")).ScrollTo(listview_SelectedItem, ScrollToPosition.Start, true);
                // scanpg is passed only from the camera scan path. There it shows the code read
                // and the product that was added or incremented.
                if (scanpg!=null)
                {
                    var invInfo = (KC_YHBillBody_Pos)listview_SelectedItem;
                    string prTemp = invInfo.InvName+" "+invInfo.InvCode+" "+invInfo.InvPGName;
                    scanpg.ShowResult = "读取到条码：" + InvCode + Environment.NewLine + "已添加：" + prTemp;
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "要货申请", "确定");
            }
        }
        /// <summary>
        /// 减少数量
        /// </summary>
        private async Task SubQuan(object btn)
        {
            try
            {
                if (((KC_YHBillBody_Pos)btn).F_Quantity <= 1)
                {
                    YHBill.KC_YHBillBodys.Remove((KC_YHBillBody_Pos)btn);
                    listview_SelectedItem = null;
                }
                else
                {
                    ((KC_YHBillBody_Pos)btn).F_Quantity -= 1;
                }
                InvTypeCount = YHBill.KC_YHBillBodys.Count();
                InvCount = YHBill.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();
                IsShowNoData = YHBill.KC_YHBillBodys.Count == 0 ? true : false;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "要货申请", "确定");
            }
        }
        /// <summary>
        /// 增加数量
        /// </summary>
        private async Task AddQuan(object btn)
        {
            try
            {
                ((KC_YHBillBody_Pos)btn).F_Quantity += 1;
                InvTypeCount = YHBill.KC_YHBillBodys.Count();
                InvCount = YHBill.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "要货申请", "确定");
            }
        }
        /// <summary>
        /// 表体选中事件
        /// </summary>
        private void LV_BillBodys_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            try
            {
                //选中的
                var scwp = listview_SelectedItem as KC_YHBillBody_Pos;
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("操作出现错误,错误信息：" + ex.Message, "提示", "确定");
            }
        }
        /// <summary>
        /// 修改表体
        /// </summary>
        private async Task EditBody(string Edit_t)
        {
            try
            {
                if (listview_SelectedItem == null)
                {
                    UserDialogs.Instance.Alert("请选择需要编辑的数据", "修改要货申请", "确定");
                    return;
                }
                if (Edit_t == "Price")
                {
                    PromptResult result = await UserDialogs.Instance.PromptAsync("请输入单价", "修改单价", "确定", "取消");
                    if (string.IsNullOrWhiteSpace(result.Text))
                    {
                        UserDialogs.Instance.Alert("提示", "单价不能为空,修改失败", "确定");
                        return;
                    }
                    ((KC_YHBillBody_Pos)listview_SelectedItem).F_Price = decimal.Parse(result.Text);
                }
                else if (Edit_t == "Quantity123")
                {
                    PromptResult promptResult = await UserDialogs.Instance.PromptAsync("请输入数量", "修改数量", "确定", "取消");
                    if (string.IsNullOrWhiteSpace(promptResult.Text))
                    {
                        UserDialogs.Instance.Alert("提示", "数量不能为空", "确定");
                        return;
                    }
                    ((KC_YHBillBody_Pos)listview_SelectedItem).F_Quantity = decimal.Parse(promptResult.Text);
                }
                else if (Edit_t == "Quantity")
                {
                    // Closes open popups, such as the toolbar menu, before showing the quantity
                    // dialog.
                    if (PopupNavigation.Instance.PopupStack.Count > 0)
                    {
                        await PopupNavigation.Instance.PopAllAsync();
                    }
                    // The entered value is applied only when the dialog's callback runs, so the
                    // callback recomputes the counters itself. A blank entry leaves the quantity
                    // unchanged.
                    await Navigation_PushAsyncOnControl(new mx_PromptDialog_vm("修改数量", "请输入数量", null, true, true, false).ExecResult(re =>
                    {
                        if (!string.IsNullOrWhiteSpace(re))
                        {
                            ((KC_YHBillBody_Pos)listview_SelectedItem).F_Quantity = decimal.Parse(re);
                            InvTypeCount = YHBill.KC_YHBillBodys.Count();
                            InvCount = YHBill.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();

                        }
                        
                    }));
                }
                else if (Edit_t == "Dis")
                {
                    PromptResult result = await UserDialogs.Instance.PromptAsync("请输入折扣", "修改折扣", "确定", "取消");
                    if (string.IsNullOrWhiteSpace(result.Text))
                    {
                        UserDialogs.Instance.Alert("提示", "折扣不能为空", "确定");
                        return;
                    }
                    ((KC_YHBillBody_Pos)listview_SelectedItem).DisPercent = decimal.Parse(result.Text);
                }
                InvTypeCount = YHBill.KC_YHBillBodys.Count();
                InvCount = YHBill.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "修改要货申请", "确定");
            }
        }

        /// <summary>
        /// Applies one parsed discount to every body row. With no rows it only sets IsShowNoData.
        /// </summary>
        private async Task EditAllDis()
        {
            if (YHBill.KC_YHBillBodys.Count == 0)
            {
                IsShowNoData = true;
                return;
            }
           PromptResult result = await UserDialogs.Instance.PromptAsync("请输入折扣", "修改折扣", "确定", "取消");
            if (string.IsNullOrWhiteSpace(result.Text))
            {
                 await UserDialogs.Instance.AlertAsync("提示", "折扣不能为空", "确定");
                return;
            }
            decimal re = decimal.Parse(result.Text);
            foreach (var ite in YHBill.KC_YHBillBodys)
            {
                ite.DisPercent = re;
            }
        }

        /// <summary>
        /// 删除行
        /// </summary>
        private async Task DelRow()
        {
            try
            {
                if (listview_SelectedItem == null)
                {
                    UserDialogs.Instance.Alert("请选择需要删除的数据", "删除", "确定");
                    return;
                }
                if (await UserDialogs.Instance.ConfirmAsync(
                    "确定要删除第 " + (YHBill.KC_YHBillBodys.IndexOf((KC_YHBillBody_Pos)listview_SelectedItem) + 1).ToString() + " 行,商品名称为 [" +
                    ((KC_YHBillBody_Pos)listview_SelectedItem).InvName + "] 的数据吗？", "删除提示", "确定", "取消"))
                {
                    YHBill.KC_YHBillBodys.Remove((KC_YHBillBody_Pos)listview_SelectedItem);
                    listview_SelectedItem = null;
                    InvTypeCount = YHBill.KC_YHBillBodys.Count();
                    InvCount = YHBill.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();
                    IsShowNoData = YHBill.KC_YHBillBodys.Count == 0 ? true : false;
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "删除零售单子表", "确定");
            }
        }
        /// <summary>
        /// 删除所有行
        /// </summary>
        private async Task DelAllRow()
        {
            if (await UserDialogs.Instance.ConfirmAsync("确定删除所有数据吗？", "删除提示", "确定", "取消"))
            {
                await NewBill();
            }

        }
        /// <summary>
        /// 选择存货商品
        /// </summary>
        public async Task<List<KC_YHBillBody_Pos>> SetInvData(List<KC_YHBillBody_Pos> rows)
        {
            try
            {
                List<KC_YHBillBody_Pos> newData = new List<KC_YHBillBody_Pos>();
                if (rows == null || rows.Count == 0)
                {
                    return newData;
                }
                foreach (var ite in rows)
                {
                    newData.Add(ite);
                }
                foreach (var item in newData.OrderBy(o => o.iOrder))
                {
                    AddOneLineFromBar(item);
                    if (listview_SelectedItem != null)
                    {
                        ((KC_YHBillBody_Pos)listview_SelectedItem).SetColors(false);
                    }
                    // Unlike AddInv, this match compares InvPGID and ICUID exactly, with null
                    // matching only null. It finds the row whether AddOneLineFromBar merged or
                    // added it.
                    listview_SelectedItem =
                        YHBill.KC_YHBillBodys.First(a => a.InvID == item.InvID&&a.InvPGID==item.InvPGID && a.ICUID == item.ICUID);
                    ((KC_YHBillBody_Pos)listview_SelectedItem).SetColors(true);
                }





                ((LoadMoreListView)viewPage.FindByName("lvbodys")).ScrollTo(listview_SelectedItem, ScrollToPosition.Start,
                    true);

                return newData;
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "选择存货商品", "确定");
                return null;
            }

        }
        /// <summary>
        /// 从scanbar添加行
        /// </summary>
        /// <param name="newRow"></param>
        private void AddOneLineFromBar(KC_YHBillBody_Pos newRow)
        {
            try
            {
                newRow.BillBodyID = Guid.NewGuid();
                newRow.BillID = YHBill.BillID;
                newRow.TenantID = Global.AccountInfo.TenantID;
                newRow.DisPercent = 1;
                newRow.TaxPercent = (decimal)0.17;

                // Assigned before the duplicate check. When the row is merged, this object is not
                // stored, so its iOrder goes unused.
                newRow.iOrder =
                       YHBill.KC_YHBillBodys.Count == 0 ? 1 : YHBill.KC_YHBillBodys.Max(i => i.iOrder) + 1;



                //查询列表是否已经有添加的商品 数量叠加 否则新增
                var isExist = YHBill.KC_YHBillBodys.Any(a => a.InvID == newRow.InvID&&a.InvPGID==newRow.InvPGID && a.ICUID == newRow.ICUID);
                if (isExist)
                {
                    // For example, an existing quantity of 3 and an incoming quantity of 2 leave
                    // the existing row at 5.
                    decimal quanTemp = YHBill.KC_YHBillBodys.First(s => s.InvID == newRow.InvID&&s.InvPGID==newRow.InvPGID && s.ICUID == newRow.ICUID).F_Quantity;
                    YHBill.KC_YHBillBodys.First(s => s.InvID == newRow.InvID && s.InvPGID == newRow.InvPGID && s.ICUID == newRow.ICUID).F_Quantity = quanTemp+ newRow.F_Quantity;
                }
                else
                {
                    YHBill.KC_YHBillBodys.Add(newRow);
                }


                InvTypeCount = YHBill.KC_YHBillBodys.Count();
                InvCount = YHBill.KC_YHBillBodys.Select(s => s.F_Quantity).Sum();
                IsShowNoData = YHBill.KC_YHBillBodys.Count == 0 ? true : false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion Method
    }
}

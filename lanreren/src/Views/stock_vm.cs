/*
 * A stock-inventory list page's view model that loads paged stock rows for one store and keeps the
 * totals, filter, sort and paging state in one shared search parameter object. Store lists, stock
 * rows and inventory classes come from ServerOper calls whose JSON info payloads are deserialized
 * into lists. Every search path (scan, search bar, filter page, class popup, sort headers,
 * refresh, load more) edits the search object and then calls SearchData, which replaces or appends
 * rows in ListSource and updates the three totals. The first OnAppearing loads data unless
 * InitForm has already run, because both clear IsFirst.
 */
using Acr.UserDialogs;
using renvilix;
using selvoro;
using selvoro.Controls;
using lanreren.fonts;
using norsatro;
using norsatro.Models;
using welmerio;
using welmerio.PosService;
using Newtonsoft.Json;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing;
using ZXing.Mobile;

namespace lanreren.Views
{
    /// <summary>
    /// Bound view model for the stock list page; the reactive properties drive the list, the
    /// totals, the category label and the sort-header icons, colors and visibility.
    /// </summary>
    public class stock_vm : MX_BaseViewModel
    {
        /// <summary>
        /// Set false by the first OnAppearing and by InitForm, so the initial load runs only once.
        /// </summary>
        public bool IsFirst = true;
        /// <summary>
        /// Store list given to the constructor and replaced by each successful GetWH; several
        /// commands read its first entry.
        /// </summary>
        private List<KC_Store_Re> stores;
        /// <summary>
        /// Shared query state sent to the server, starting on page 1 with 30 rows per page and no
        /// class or brand filter; the filter page can replace the whole object.
        /// </summary>
        private KC_Stock_Inv_Params search = new KC_Stock_Inv_Params
        {
            ICID = null,
            ICName = "",
            BrandID = null,
            BrandName = "",
            PageSize = 30,
            PageNumber = 1,
        };
        /// <summary>
        /// Every inventory class returned by the server, searched by ICID when walking up to a root
        /// class.
        /// </summary>
        private List<KC_InvC_Re> AllInvClass { get; set; }
        /// <summary>
        /// Only the root classes of AllInvClass, those whose PICID is null; these become the
        /// category popup entries.
        /// </summary>
        private List<KC_InvC_Re> ICSource { get; set; }
        /// <summary>
        /// Index 0 marks an inactive sort header and index 1 the active one.
        /// </summary>
        private Color[] OrderColors = new Color[] { Color.Default, Color.CornflowerBlue };
        private mx_PopupMenu _popupMenu;
        private List<mx_PopupMenu.ToolbarItemModel> toolbarList = new List<mx_PopupMenu.ToolbarItemModel>();
        /// <summary>
        /// Guards ToolbarItemCmd against opening a second popup while one call is still in
        /// progress.
        /// </summary>
        private bool isOpenToolbar = false;
        /// <summary>
        /// Becomes true once a store is picked in the store sheet, which lets SearchData run when
        /// IsCurrent is false.
        /// </summary>
        private bool IsSelectWHID = false;
        /// <summary>
        /// Guards PopupInvClsCmd against building the category popup twice at once.
        /// </summary>
        private bool isOpenToolbarInvCls = false;
        /// <summary>
        /// Set by the constructor; when true the page starts on the first store, otherwise the user
        /// must pick one before any search runs.
        /// </summary>
        private bool IsCurrent = true;
        [ReactiveAttribute] public string SearchBar_Text { get; set; }
        [ReactiveAttribute] public bool SearchBar_isFocus { get; set; }
        [ReactiveAttribute] public ObservableCollection<KC_Stock_Inv_Re> ListSource { get; set; }
        [ReactiveAttribute, DefaultValue(false)] public bool InvIsRef { get; set; }
        [ReactiveAttribute, DefaultValue(true)] public bool CanLoadMore { get; set; }
        [ReactiveAttribute, DefaultValue(LoadMoreStatus.StatusDefault)] public LoadMoreStatus LoadStatus { get; set; }
        [ReactiveAttribute] public string IsShowPic { get; set; }
        [ReactiveAttribute] public int grid_col { get; set; }
        [ReactiveAttribute] public int grid_colspan { get; set; }
        [ReactiveAttribute] public string KCTotal { get; set; }
        [ReactiveAttribute] public string KCCB { get; set; }
        [ReactiveAttribute] public string InvTypeNum { get; set; }
        [ReactiveAttribute] public string DefIcon { get; set; }
        [ReactiveAttribute] public Color DefColor { get; set; }
        [ReactiveAttribute] public bool DefIsVisible { get; set; }
        [ReactiveAttribute] public string InvCodeIcon { get; set; }
        [ReactiveAttribute] public Color InvCodeColor { get; set; }
        [ReactiveAttribute] public bool InvCodeIsVisible { get; set; }
        [ReactiveAttribute] public string InvNameIcon { get; set; }
        [ReactiveAttribute] public Color InvNameColor { get; set; }
        [ReactiveAttribute] public bool InvNameIsVisible { get; set; }
        [ReactiveAttribute] public string KCNumIcon { get; set; }
        [ReactiveAttribute] public Color KCNumColor { get; set; }
        [ReactiveAttribute] public bool KCNumIsVisible { get; set; }
        [ReactiveAttribute] public string InvType_Text { get; set; }
        private bool isInfo;
        private bool isInvCode;
        private bool isInvName;
        private bool isKCNum;
        /// <summary>
        /// Each getter returns a new Command that forwards to the matching method; the async ones
        /// await it inside the command's lambda.
        /// </summary>
        public Command GetWHCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await this.GetWHCmd();
                });
            }
        }
        public Command ToolbarItemCommand
        {
            get
            {
                return new Command(() =>
                {
                    this.ToolbarItemCmd();
                });
            }
        }
        public Command ScanCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await this.ScanCmd();
                });
            }
        }
        public Command FilterCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await this.FilterCmd();
                });
            }
        }
        public Command SearchBarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await this.SearchBarCmd();
                });
            }
        }
        /// <summary>
        /// Receives the tapped item's InvID as the command parameter.
        /// </summary>
        public Command SelectItemCommand
        {
            get
            {
                return new Command<Guid>((InvID) =>
                {
                    this.SelectItemCmd(InvID);
                });
            }
        }
        public Command PressedCommand
        {
            get
            {
                return new Command(() =>
                {
                    this.PressedCmd();
                });
            }
        }
        public Command ReleasedCommand
        {
            get
            {
                return new Command(() =>
                {
                    this.ReleasedCmd();
                });
            }
        }
        public Command YHSQCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await this.YHSQCmd();
                });
            }
        }
        public Command YHRecordCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await this.YHRecordCmd();
                });
            }
        }
        public Command PDCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await this.PDCmd();
                });
            }
        }
        public Command PDRecordCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await this.PDRecordCmd();
                });
            }
        }
        public Command ScrolledCommand
        {
            get
            {
                return new Command(() =>
                {
                    this.ScrolledCmd();
                });
            }
        }
        public Command AllTypeCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await this.PopupInvClsCmd();
                });
            }
        }
        /// <summary>
        /// The parameter names the sort column: "Def", "OrderStr1", "OrderStr2" or "OrderStr3".
        /// </summary>
        public Command SearchOrderCommand
        {
            get
            {
                return new Command<object>(async (object par) =>
                {
                    await this.SearchOrderCmd(par);
                });
            }
        }
        /// <summary>
        /// Lets only one detail page open per visit; cleared by SelectItemCmd and set again each
        /// time the page appears.
        /// </summary>
        bool isclick = true;
        /// <summary>
        /// Recomputes the picture layout on every appearance, but loads data only the first time,
        /// either for the first store or by asking the user to choose one.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            bool par = ParamItemOper.Set_isShowPic;
            IsShowPic = par + "";
            // With pictures the text starts in column 1 with span 1; without, it takes both
            // columns from column 0.
            if (par == true)
            {
                grid_col = 1;
                grid_colspan = 1;
            }
            else
            {
                grid_col = 0;
                grid_colspan = 2;
            }
            isclick = true;
            if (IsFirst == true)
            {
                IsFirst = false;
                if (IsCurrent == true)
                {
                    // Reads the first store in the constructor's list to set the title and the
                    // warehouse filter.
                    Title = stores[0].SName;
                    search.WHID = stores[0].WHID;
                    await SearchData(true);
                }
                else
                {
                    await GetWHCmd();
                }

                // The inventory class list is loaded after the first stock query, so the category
                // popup and the filter callback have data only once this finishes.
                await Task.Run(async () =>
                {
                    await initAllType();
                });
            }
        }

        /// <summary>
        /// list becomes the store list and cur becomes IsCurrent; the default sort is set here so
        /// the sort headers match search.
        /// </summary>
        public stock_vm(List<KC_Store_Re> list, bool cur)
        {
            this.AreChangeNotificationsEnabled();
            ListSource = new ObservableCollection<KC_Stock_Inv_Re>();
            stores = list;
            IsCurrent = cur;
            KCTotal = "0";
            KCCB = "0";
            InvTypeNum = "0";
            // Starts with "Def" highlighted and the up arrow, which matches search.Order being
            // true; isDef is also true, so the first tap on Def flips to the down arrow.
            DefColor = OrderColors[1];
            DefIcon = IconFonts.up_arrow;
            DefIsVisible = true;
            search.Order = true;
            search.OrderStr = "Def";

            // Same label that the category popup and FilterCmd use when no class is chosen.
            InvType_Text = "全部类别";
        }
        /// <summary>
        /// Tracks whether "Def" is the active sort column; SearchOrderCmd toggles direction only
        /// for the active column.
        /// </summary>
        bool isDef = true;
        /// <summary>
        /// Alternative entry point that refreshes the store list from the server, loads the first
        /// store's stock and then optionally runs the YHSQ or PD command straight away.
        /// </summary>
        public async void InitForm(bool isQuickYH = false, bool isQuickPD = false)
        {
            try
            {
                // Clearing IsFirst here keeps OnAppearing from starting a second first-time load.
                IsFirst = false;
                await GetWH();
                // With an empty store list no title is set and no search is started, though the
                // quick commands still run.
                if (stores.Count > 0)
                {
                    Title = stores[0].SName;
                    search.WHID = stores[0].WHID;
                    SearchData();
                }

                if (isQuickYH)
                {
                    YHSQCommand.Execute(null);
                }
                if (isQuickPD)
                {
                    PDCommand.Execute(null);
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(ex.Message, null, null);
            }
        }
        /// <summary>
        /// Replaces stores with the server's store list; on an error code it shows the message and
        /// leaves stores as it was.
        /// </summary>
        public async Task GetWH()
        {
            UserDialogs.Instance.ShowLoading("获取数据");
            var param_base = new Param_Base();
            // Fills the common request fields before the call; the same pattern is used before
            // every server request here.
            modstd.SetBaseParam(param_base);
            Pos_App_ReInfo re = await new ServerOper().GetKC_Store_Re(param_base);
            if (re.errcode != Pos_App_ErrorCode.OK)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(re.errormsg, null, null);
                return;
            }
            stores = JsonConvert.DeserializeObject<List<KC_Store_Re>>(re.info);
            UserDialogs.Instance.HideLoading();
        }
        /// <summary>
        /// Rebuilds AllInvClass and ICSource from the server; both are reset to empty first, so a
        /// failed call leaves two empty lists rather than old data.
        /// </summary>
        public async Task initAllType()
        {
            try
            {
                AllInvClass = new List<KC_InvC_Re>();
                ICSource = new List<KC_InvC_Re>();
                var param_base = new Param_Base();
                modstd.SetBaseParam(param_base);
                Pos_App_ReInfo re = await new ServerOper().GetKC_InvClass_Re(param_base);
                if (re.errcode != Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(re.errormsg, "查找分类信息失败");
                    return;
                }
                List<KC_InvC_Re> list = JsonConvert.DeserializeObject<List<KC_InvC_Re>>(re.info);
                AllInvClass = new List<KC_InvC_Re>(list);
                // Root classes are those with no parent, so the popup lists only the top level.
                ICSource = AllInvClass.FindAll(f => f.PICID == null);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Opens the toolbar popup menu built from toolbarList, with isOpenToolbar blocking
        /// re-entry while the call runs.
        /// </summary>
        public void ToolbarItemCmd()
        {
            try
            {
                if (isOpenToolbar) return;
                isOpenToolbar = true;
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

        /// <summary>
        /// 获取存货明细
        /// </summary>
        public async Task SearchData(bool bClear = true, Guid? WHID = null)
        {
            try
            {
                // With IsCurrent false no query runs until a store has been picked from the store
                // sheet.
                if (IsCurrent == false && IsSelectWHID == false)
                    return;
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.Black);
                if (WHID != null)
                    search.WHID = (Guid)WHID;
                modstd.SetBaseParam(search);
                //防止后面首页闪退  提前检测确认网络连接情况
                if (!modstd.Check_network())
                {
                    // The loading dialog is hidden before returning without a query.
                    UserDialogs.Instance.HideLoading();
                    return;
                }
                Pos_App_ReInfo re = await new ServerOper().GetKC_Stock_Inv_Re(search);
                if (re.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(re.errormsg, "查找存货信息失败");
                    return;
                }
                List<KC_Stock_Inv_Re> list = JsonConvert.DeserializeObject<List<KC_Stock_Inv_Re>>(re.info);

                // The append path keeps earlier pages, so LoadMore's next page adds to the end.
                if (bClear)
                    ListSource.Clear();
                foreach (var item in list)
                {
                    ListSource.Add(item);
                }
                // The response's infos array supplies three totals by position: index 0 the stock
                // total, 1 KCCB and 2 the item type count.
                var temp = re.infos;
                KCTotal = temp[0];
                KCCB = temp[1];
                InvTypeNum = temp[2];
                // An empty page turns off load-more and shows the no-data state; any non-empty
                // page turns load-more back on.
                if (list.Count == 0)
                {
                    CanLoadMore = false;
                    LoadStatus = LoadMoreStatus.StatusNoData;
                }
                else
                {
                    CanLoadMore = true;
                    LoadStatus = LoadMoreStatus.StatusDefault;
                }
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "获取存货信息出错");
            }
        }

        /// <summary>
        /// Refreshes the store list and shows it as an action sheet; picking a store sets the title
        /// and runs a fresh page with that store's warehouse.
        /// </summary>
        private async Task GetWHCmd()
        {
            try
            {
                await GetWH();
                ActionSheetConfig actionSheet = new ActionSheetConfig();
                actionSheet.Title = "选择门店";
                actionSheet.SetCancel("关闭");
                actionSheet.SetUseBottomSheet(false);
                foreach (var store in stores)
                {
                    actionSheet.Add(store.SName, () =>
                    {
                        // Marking a store as chosen is what lets SearchData run on pages created
                        // with IsCurrent false.
                        IsSelectWHID = true;
                        Title = store.SName;
                        SearchData(WHID: store.WHID);
                    });
                }
                UserDialogs.Instance.ActionSheet(actionSheet);
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "获取仓库信息出错");
            }
        }

        /// <summary>
        /// Scans a barcode with ZXing and, if a result comes back, searches page 1 by that barcode
        /// and shows it in the search bar; a cancelled scan returns null and nothing is searched.
        /// </summary>
        public async Task ScanCmd()
        {
            try
            {
                var scanner = new MobileBarcodeScanner();
                Result result = await scanner.Scan();
                if (result != null)
                {
                    search.PageNumber = 1;
                    SearchBar_Text = result.Text;
                    search.BarCode = result.Text;
                    await SearchData();
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "条码扫描出错");
            }
        }
        /// <summary>
        /// Opens the filter page with the current search object and, when it returns, updates the
        /// category label and runs the returned parameters.
        /// </summary>
        public async Task FilterCmd()
        {
            try
            {
                search.PageNumber = 1;
                search.QuickSearch = SearchBar_Text;
                // The class ID before the filter page opens, compared in the callback to decide
                // whether the label must change.
                Guid? PTypeId = search.ICID;
                await Navigation_PushAsync(new stock_search_vm(search).ExecResult(async (KC_Stock_Inv_Params tresult) =>
                {
                    // A non-null class that differs from the captured one shows its root class
                    // name, for example a sub-class whose parent has no PICID shows that parent's
                    // name; a null class resets the label.
                    if (search.ICID != null)
                    {
                        if (PTypeId != search.ICID)
                        {
                            var temp = AllInvClass.Find(f => f.ICID == search.ICID);
                            var PType = GetPTypeByID(temp);
                            InvType_Text = PType.ICName;
                        }
                    }
                    else InvType_Text = "全部类别";
                    // The returned parameters replace the whole search object, so later commands
                    // build on them.
                    search = tresult;
                    await SearchData();

                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Walks up the PICID parent links through AllInvClass until it reaches a class with no
        /// parent and returns that root. For example C with parent B, and B with no parent, returns
        /// B.
        /// </summary>
        public KC_InvC_Re GetPTypeByID(KC_InvC_Re ic)
        {
            if (ic.PICID == null)
                return ic;
            else
                return GetPTypeByID(AllInvClass.Find(f => f.ICID == ic.PICID));
        }

        /// <summary>
        /// Builds the category popup: a first "all categories" entry with Mid 0, then one entry per
        /// root class numbered from 1 in ICSource order.
        /// </summary>
        public async Task PopupInvClsCmd()
        {
            try
            {
                if (isOpenToolbarInvCls) return;
                isOpenToolbarInvCls = true;
                List<mx_PopupMenu_InvCls.ToolbarItemModel> todo = new List<mx_PopupMenu_InvCls.ToolbarItemModel>();
                todo.Add(new mx_PopupMenu_InvCls.ToolbarItemModel()
                {
                    MenuText = "全部类别",
                    SelectedCmd = new Command(async () =>
                   {
                       await SelectAllTypeCmd("全部类别", null);
                   }),
                    Mid = 0
                });
                int i = 1;
                foreach (var ic in ICSource)
                {
                    todo.Add(new mx_PopupMenu_InvCls.ToolbarItemModel()
                    {
                        MenuText = ic.ICName,
                        SelectedCmd = new Command(async () =>
                       {
                           // Each entry captures its own class, so picking it filters by that
                           // class's ICID and shows its name.
                           await SelectAllTypeCmd(ic.ICName, ic.ICID);
                       }),
                        Mid = i
                    }) ;
                    i++;
                }
                mx_PopupMenu_InvCls _popupMenu = new mx_PopupMenu_InvCls(todo);
                await PopupNavigation.Instance.PushAsync(_popupMenu);
                isOpenToolbarInvCls = false;
            }
            catch (Exception ex)
            {
                isOpenToolbarInvCls = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Switches the class filter to id (null for all classes), clears the class name and
        /// reloads from page 1 with a fresh list.
        /// </summary>
        public async Task SelectAllTypeCmd(string type_text, Guid? id)
        {
            InvType_Text = type_text;
            search.PageNumber = 1;
            search.ICID = id;
            search.ICName = "";
            await SearchData();
        }
        /// <summary>
        /// Text search from page 1; the barcode is cleared so an earlier scan no longer narrows the
        /// results.
        /// </summary>
        public async Task SearchBarCmd()
        {
            try
            {
                search.PageNumber = 1;
                search.QuickSearch = SearchBar_Text;
                search.BarCode = null;
                await SearchData();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Pull-to-refresh handler: reloads page 1 with the current filters and then clears
        /// InvIsRef.
        /// </summary>
        public async Task RefreshAsync()
        {
            try
            {
                search.PageNumber = 1;
                await SearchData();
                InvIsRef = false;
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();

                await UserDialogs.Instance.AlertAsync("获取信息失败,返回信息：" + ex.Message, "提示", "确定");
            }
        }
        /// <summary>
        /// Fetches the next page and appends it. If fewer rows are shown than one page holds, the
        /// server has no more: with PageSize 30 and 25 rows shown, load-more stops without a
        /// request.
        /// </summary>
        public async Task LoadMore()
        {
            try
            {
                if (ListSource.Count < search.PageSize)
                {
                    CanLoadMore = false;
                    LoadStatus = LoadMoreStatus.StatusNoData;
                    return;
                }
                UserDialogs.Instance.ShowLoading("正在加载", MaskType.Black);
                LoadStatus = LoadMoreStatus.StatusLoading;
                // The page number is advanced before the query; the append path of SearchData adds
                // the new rows after the existing ones.
                search.PageNumber = search.PageNumber + 1;
                await SearchData(false);
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync("获取信息失败,返回信息：" + ex.Message, "提示", "确定");
            }
        }
        public ICommand comm_LoadMore
        {
            get
            {
                return new Command(async () =>
                {
                    await LoadMore();
                });
            }
        }
        public ICommand comm_InvRef
        {
            get
            {
                return new Command(async () =>
                {
                    await RefreshAsync();
                });
            }
        }

        /// <summary>
        /// Opens the detail page for the tapped item only when the last press happened outside
        /// search-bar focus and no detail page has been opened since the page last appeared.
        /// </summary>
        void SelectItemCmd(Guid InvID)
        {
            try
            {
                if (isInfo == true && isclick == true)
                {
                    isclick = false;
                    Navigation_PushAsync(new stock_info_vm(InvID));
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Records whether the next tap may open details: a press while the search bar has focus
        /// sets isInfo false, so that tap only leaves the search bar.
        /// </summary>
        private void PressedCmd()
        {
            if (SearchBar_isFocus == true)
            {
                isInfo = false;
                return;
            }
            isInfo = true;
        }
        private void ReleasedCmd()
        {
        }
        /// <summary>
        /// Opens the YHSQ page for the first store in the list; a true result from that page then
        /// opens the YH record list.
        /// </summary>
        private async Task YHSQCmd()
        {
            try
            {
                var store_name = stores[0].SName;
                Guid WHID = stores[0].WHID;
                await Navigation_PushAsync(new YHSQ_vm(WHID, store_name, null).ExecResult(async (bool re) =>
                {
                    if (re == true)
                    {
                        await Navigation_PushAsync(new YHRecord_vm());
                    }
                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Opens the YH record list directly.
        /// </summary>
        private async Task YHRecordCmd()
        {
            try
            {
                await Navigation_PushAsync(new YHRecord_vm());
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Opens the PD page for the first store's warehouse; a true result then opens the PD
        /// record list.
        /// </summary>
        private async Task PDCmd()
        {
            try
            {
                var store_name = stores[0].SName;
                Guid WHID = stores[0].WHID;
                await Navigation_PushAsync(new PD_vm(WHID).ExecResult(async (bool re) =>
                {
                    if (re == true)
                    {
                        await Navigation_PushAsync(new PDRecord_vm());
                    }
                }));
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Opens the PD record list directly.
        /// </summary>
        private async Task PDRecordCmd()
        {
            try
            {
                await Navigation_PushAsync(new PDRecord_vm());
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        public void ScrolledCmd()
        {
        }
        /// <summary>
        /// Handles taps on the sort headers: all four headers are first dimmed and hidden, then the
        /// tapped one is highlighted and the query reloads from page 1. Tapping the active column
        /// flips its arrow and search.Order; tapping another column starts it on the up arrow with
        /// Order true. An unknown or null parameter leaves every header hidden and runs no query.
        /// </summary>
        public async Task SearchOrderCmd(object par)
        {
            string arr = "";
            if (par != null)
            {
                arr = par.ToString();
            }
            DefColor = OrderColors[0];
            DefIsVisible = false;
            InvCodeColor = OrderColors[0];
            InvCodeIsVisible = false;
            InvNameColor = OrderColors[0];
            InvNameIsVisible = false;
            KCNumColor = OrderColors[0];
            KCNumIsVisible = false;
            search.PageNumber = 1;
            switch (arr)
            {
                case "Def":
                    DefColor = OrderColors[1];
                    DefIsVisible = true;
                    // For example, with Def active and the up arrow shown, a tap changes it to the
                    // down arrow and Order false; a second tap returns to up and true.
                    if (isDef)
                    {
                        if (DefIcon == IconFonts.up_arrow)
                        {
                            DefIcon = IconFonts.down_arrow;
                            search.Order = false;
                        }
                        else
                        {
                            DefIcon = IconFonts.up_arrow;
                            search.Order = true;
                        }
                    }
                    else
                    {
                        DefIcon = IconFonts.up_arrow;
                        search.Order = true;
                    }
                    // Only the tapped column stays marked active, so the next tap on a different
                    // column starts that column fresh on the up arrow.
                    isDef = true;
                    isInvCode = false;
                    isInvName = false;
                    isKCNum = false;
                    // The column key sent to the server is the same string as the command
                    // parameter.
                    search.OrderStr = "Def";
                    await SearchData();
                    break;
                // The same toggle pattern applies to the InvCode header, keyed "OrderStr1".
                case "OrderStr1":
                    InvCodeColor = OrderColors[1];
                    InvCodeIsVisible = true;
                    if (isInvCode)
                    {
                        if (InvCodeIcon == IconFonts.up_arrow)
                        {
                            InvCodeIcon = IconFonts.down_arrow;
                            search.Order = false;
                        }
                        else
                        {
                            InvCodeIcon = IconFonts.up_arrow;
                            search.Order = true;
                        }
                    }
                    else
                    {
                        InvCodeIcon = IconFonts.up_arrow;
                        search.Order = true;
                    }
                    isDef = false;
                    isInvCode = true;
                    isInvName = false;
                    isKCNum = false;
                    search.OrderStr = "OrderStr1";
                    await SearchData();
                    break;
                // The same toggle pattern applies to the InvName header, keyed "OrderStr2".
                case "OrderStr2":
                    InvNameColor = OrderColors[1];
                    InvNameIsVisible = true;
                    if (isInvName)
                    {
                        if (InvNameIcon == IconFonts.up_arrow)
                        {
                            InvNameIcon = IconFonts.down_arrow;
                            search.Order = false;
                        }
                        else
                        {
                            InvNameIcon = IconFonts.up_arrow;
                            search.Order = true;
                        }
                    }
                    else
                    {
                        InvNameIcon = IconFonts.up_arrow;
                        search.Order = true;
                    }
                    isDef = false;
                    isInvCode = false;
                    isInvName = true;
                    isKCNum = false;
                    search.OrderStr = "OrderStr2";
                    await SearchData();
                    break;
                // The same toggle pattern applies to the KCNum header, keyed "OrderStr3".
                case "OrderStr3":
                    KCNumColor = OrderColors[1];
                    KCNumIsVisible = true;
                    if (isKCNum)
                    {
                        if (KCNumIcon == IconFonts.up_arrow)
                        {
                            KCNumIcon = IconFonts.down_arrow;
                            search.Order = false;
                        }
                        else
                        {
                            KCNumIcon = IconFonts.up_arrow;
                            search.Order = true;
                        }
                    }
                    else
                    {
                        KCNumIcon = IconFonts.up_arrow;
                        search.Order = true;
                    }
                    isDef = false;
                    isInvCode = false;
                    isInvName = false;
                    isKCNum = true;
                    search.OrderStr = "OrderStr3";
                    await SearchData();
                    break;
            }
        }
    }
}

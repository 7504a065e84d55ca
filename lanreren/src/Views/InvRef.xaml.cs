/*
 * Drives a product picker page that lists inventory items from the server, filters them by class
 * or search text and collects the picked items into a cart that is handed back as the page result.
 * The first OnAppearing runs Init, which loads page one of the items and the top-level class list.
 * Class taps, search, refresh and load-more all reuse the single invparam object: every query sets
 * PageNumber back to 1, and LoadMore raises it page by page. After each load, SetInvQuantity
 * copies quantities from AddInvsList onto the rows on screen. The cart lives in ReList_Out; SetJia
 * adds to it, the cart popup replaces it, and SetOk returns its non-zero rows through SetResult.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using DynamicData;
using renvilix;
using selvoro;
using selvoro.Controls;
using norsatro;
using norsatro.Models;
using welmerio;
using Newtonsoft.Json;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// The base type's generic argument matches the list that SetOk passes to SetResult, so the
    /// caller receives the cart rows with a quantity above zero.
    /// </summary>
    public class InvRef_vm : MX_BaseViewModel<List<mx_InvRefTool_Out>>
    {
        /// <summary>
        /// Lets only the first OnAppearing run Init. Later appearances, such as returning from the
        /// item tool page or the cart popup, keep the loaded list, the filters and the cart.
        /// </summary>
        public bool IsFirst = true;
        /// <summary>
        /// This class never reads the flag itself; it only passes it on to MX_InvRefTool_vm and
        /// BuyCarPop_vm.
        /// </summary>
        public bool IsOnlyNum;
        /// <summary>
        /// Created once in Init; every server call in this class goes through this instance.
        /// </summary>
        public ServerOper wcfOper;
        /// <summary>
        /// Shared by every item query, so ICID (class filter), QuickSearch (search text) and
        /// PageNumber carry over from one call to the next until a method overwrites them.
        /// </summary>
        public PosService.GetInvs_Params invparam;
        /// <summary>
        /// PICID is set only when a top-level class with a real ICID is tapped, and it keeps that
        /// value for later child-class lookups.
        /// </summary>
        public PosService.GetInvClass_Params clasparam;

        /// <summary>
        /// The cart. The SetJia callback merges new rows into it, ShowBuyCar replaces it when the
        /// popup confirms, and SetOk filters it into the page result.
        /// </summary>
        List<mx_InvRefTool_Out> ReList_Out = new List<mx_InvRefTool_Out>();//返回结果集
        /// <summary>
        /// Holds per-item quantities that SetInvQuantity copies back onto rows when a page is
        /// reloaded or extended. Init resets it to an empty list.
        /// </summary>
        List<KC_Inv_view> AddInvsList = new List<KC_Inv_view>();//选中存货集

        /// <summary>
        /// 左、右两栏选中存货分类
        /// </summary>
        static KC_InvClass selected = null;
        /// <summary>
        /// 防止连续点击造成的多次调用
        /// </summary>
        bool isShowJia = false;
        /// <summary>
        /// 加入购物车按钮
        /// </summary>
        bool isShowBuyCar = false;
        /// <summary>
        /// 确定按钮
        /// </summary>
        bool isOK = false;
        /// <summary>
        /// 详情
        /// </summary>
        bool isInfo = false;

        /// <summary>
        /// The base call runs first. Init is async void and is not awaited, so the picture setting
        /// below is applied while the first load may still be running.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                Init();
                IsFirst = false;
            }

            // This is read on every appearance, not only the first, so a changed picture setting
            // takes effect without reloading the items.
            IsShowPic = norsatro.ParamItemOper.Set_isShowPic;
            if (IsShowPic)
            {
                // With pictures shown, the bound column is 1 with span 1. Without pictures it is
                // column 0 with span 2, so the text spreads over both columns.
                grid_col = 1;
                grid_colspan = 1;
            }
            else
            {
                grid_col = 0;
                grid_colspan = 2;
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            // Clears the flag that the constructor sets, so pos_vm sees the picker as closed once
            // this page leaves the screen.
            pos_vm.isOpenInvRef = false;
        }

        /// <summary>
        /// Loads the first data set. It shows a loading mask, resets the counters and the item
        /// list, builds the shared parameter objects, then fetches page one of the items and after
        /// that the class list. On a server error it hides the mask, alerts and returns, so the
        /// list stays as far as it got and CanLoadMore is not turned on.
        /// </summary>
        private async void Init()
        {
            UserDialogs.Instance.ShowLoading("正在加载", MaskType.None);

            // These start at "0" because later code parses InvNums with Convert.ToDecimal before
            // adding to it.
            ZNums = "0";
            InvNums = "0";
            AddInvsList = new List<KC_Inv_view>();
            wcfOper = new ServerOper();
            // The page size is 10; LoadMore adds 1 to PageNumber for each extra page.
            invparam = new PosService.GetInvs_Params() { PageNumber = 1, PageSize = 10 };
            clasparam = new PosService.GetInvClass_Params();
            Invs = new ObservableCollection<KC_Inv_view>();
            InvClases = new List<KC_InvClass>();

            // Base parameters are applied to both objects before the first request; SearchData
            // applies them again to invparam before each search.
            modstd.SetBaseParam((PosService.Param_Base)invparam);
            modstd.SetBaseParam((PosService.Param_Base)clasparam);

            // ConfigureAwait(true) brings the continuation back to the captured context, where the
            // bound properties below are set.
            PosService.Pos_App_ReInfo re_info = await wcfOper.GetKC_InvByCon(invparam).ConfigureAwait(true);
            if (re_info.errcode != 0)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(re_info.errormsg, "查找存货", "确定");
                return;
            }
            // SetInvQuantity is not needed here because AddInvsList was just emptied, so there are
            // no quantities to copy.
            Invs = JsonConvert.DeserializeObject<ObservableCollection<KC_Inv_view>>(re_info.info);

            PosService.Pos_App_ReInfo re_info2 = await wcfOper.GetInvClassByCon(clasparam);
            if (re_info2.errcode != 0)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(re_info2.errormsg, "查找分类", "确定");
                return;
            }
            List<KC_InvClass> _invClases = new List<KC_InvClass>();
            // A synthetic "all classes" entry with ICID Guid.Empty. When it is tapped,
            // lv_l_invcls_ItemSelected clears the second-level list and queries items with ICID
            // set to Guid.Empty.
            KC_InvClass _defClass = new KC_InvClass
            {
                CorpID = null,
                ICCode = "",
                ICID = Guid.Empty,
                ICName = "全部分类",
                TenantID = Global.AccountInfo.TenantID
            };
            // Added before the server classes, so the synthetic entry is always first in the
            // left-hand list.
            _invClases.Add(_defClass);

            _invClases.AddRange(JsonConvert.DeserializeObject<List<KC_InvClass>>(re_info2.info));
            InvClases = _invClases;

            // Paging is switched on only after both requests succeed.
            CanLoadMore = true;
            LoadStatus = LoadMoreStatus.StatusHasData;

            UserDialogs.Instance.HideLoading();


        }

        #region -----  构造  -----
        /// <summary>
        /// Marks the picker as open on pos_vm as soon as the object is built. No data is fetched
        /// until the first OnAppearing calls Init.
        /// </summary>
        public InvRef_vm(bool isOnlyNum = false)
        {
            pos_vm.isOpenInvRef = true;
            this.IsOnlyNum = isOnlyNum;
            this.AreChangeNotificationsEnabled();
        }
        #endregion



        #region -----  绑定属性  -----

        #region R

        [Reactive]
        public List<JX_XSBillBody_Pos> selectInvRef_Rows { get; set; }

        /// <summary>
        /// Replaced wholesale on each query. A class or search query that returns no rows sets it
        /// to null rather than to an empty collection.
        /// </summary>
        [Reactive]
        public ObservableCollection<KC_Inv_view> Invs { get; set; }

        [Reactive]
        public List<KC_InvClass> InvClases { get; set; }

        /// <summary>
        /// Child classes of the selected top-level class. It stays null until a top-level class
        /// with a non-empty ICID is tapped.
        /// </summary>
        [Reactive]
        public List<KC_InvClass> InvClases2 { get; set; }

        /// <summary>
        /// Total quantity over AddInvsList as a string; only NumsChanged writes it after Init.
        /// </summary>
        [Reactive]
        public string ZNums { get; set; }

        /// <summary>
        /// Badge text for the cart. Writers use different sums: SetJia adds the picked quantity to
        /// the current value, ShowBuyCar re-sums PG_Quantity over the cart, and NumsChanged and
        /// UpdateInvs count the AddInvsList rows with a quantity above zero.
        /// </summary>
        [Reactive]
        public string InvNums { get; set; }


        /// <summary>
        /// Together with LoadStatus, this controls whether the list may ask for another page.
        /// LoadMore turns it off when a page comes back empty.
        /// </summary>
        [DefaultValue(true)]
        [Reactive]
        public bool CanLoadMore { get; set; }

        [DefaultValue(LoadMoreStatus.StatusDefault)]
        [Reactive]
        public LoadMoreStatus LoadStatus { get; set; }

        /// <summary>
        /// True only when the chosen top-level class has at least one child class.
        /// </summary>
        [DefaultValue(false)]
        [Reactive]
        public bool r_InvCla_IsShow { get; set; }

        /// <summary>
        /// RefreshAsync sets this back to false when it finishes, whether it succeeded or hit a
        /// server error.
        /// </summary>
        [DefaultValue(false)]
        [Reactive]
        public bool InvIsRef { get; set; }

        [Reactive]
        public string SearchBar_Text { get; set; }


        /// <summary>
        /// Read by PressedCmd to tell a press while the search bar has focus from a press on an
        /// item.
        /// </summary>
        [Reactive]
        public bool SearchBar_isFocus { get; set; }

        [Reactive]
        public bool IsShowPic { get; set; }

        [Reactive]
        public int grid_col { get; set; }

        [Reactive]
        public int grid_colspan { get; set; }

        #endregion

        #endregion


        #region -----  命令  -----

        /// <summary>
        /// Each read of a command property builds a new Command. The methods called by the
        /// non-awaiting lambdas are async void and run fire-and-forget.
        /// </summary>
        public System.Windows.Input.ICommand comm_LoadMore
        {
            get
            {
                return new Command(() =>
                {
                    LoadMore();
                });
            }
        }
        /// <summary>
        /// 存货刷新
        /// </summary>
        /// <returns>The invs reference.</returns>
        public System.Windows.Input.ICommand comm_InvRef
        {
            get
            {
                return new Command(() =>
                {
                    // Not awaited; RefreshAsync shows and hides its own loading mask and error
                    // alerts.
                    RefreshAsync();
                });
            }
        }

        /// <summary>
        /// 分类ItemSelected
        /// </summary>
        /// <returns>The l invcla selection changed.</returns>
        public System.Windows.Input.ICommand comm_l_InvClaSel
        {
            get
            {
                return new Command<object>(sender =>
                {
                    // The command parameter is the tapped KC_InvClass; the handler casts it
                    // without a type check.
                    lv_l_invcls_ItemSelected(sender);
                });
            }
        }

        /// <summary>
        /// 分类二级ItemSelected
        /// </summary>
        /// <returns>The r invcla selection changed.</returns>
        public System.Windows.Input.ICommand comm_r_InvClaSel
        {
            get
            {
                return new Command<object>(sender =>
                {
                    lv_r_invcls_SelectionChanged(sender);
                });
            }
        }

        /// <summary>
        /// 存货行加数量
        /// </summary>
        /// <returns>The jia.</returns>
        public System.Windows.Input.ICommand comm_btnJia
        {
            get
            {
                return new Command<object>(async sender =>
                {
                    // Awaited, so the isShowJia guard inside SetJia covers the whole navigation to
                    // the tool page.
                    await SetJia(sender);
                });
            }
        }

        /// <summary>
        /// 存货行减数量
        /// </summary>
        /// <returns>The jian.</returns>
        public System.Windows.Input.ICommand comm_btnJian
        {
            get
            {
                return new Command<object>(sender =>
                {
                    // The parameter is the KC_Inv_view bound to the row's minus button.
                    SetJian(sender);
                });
            }
        }

        /// <summary>
        /// 数量变化
        /// </summary>
        /// <returns>The nums.</returns>
        public System.Windows.Input.ICommand comm_NumChange
        {
            get
            {
                return new Command(() =>
                {
                    // Recomputes both badge strings from AddInvsList.
                    NumsChanged();
                });
            }
        }

        /// <summary>
        /// 加入购物车
        /// </summary>
        /// <returns>The car.</returns>
        public System.Windows.Input.ICommand comm_btnBuyCar
        {
            get
            {
                return new Command(async () =>
                {
                    // Awaited, so the isShowBuyCar guard covers the whole time the popup is open.
                    await ShowBuyCar();
                });
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <returns>The o.</returns>
        public System.Windows.Input.ICommand comm_btnOK
        {
            get
            {
                return new Command(() =>
                {
                    SetOk();
                });
            }
        }


        /// <summary>
        /// 搜索框命令
        /// </summary>
        public Command SearchBarCommand
        {
            get
            {
                // The command's string argument is ignored; SearchBarCmd reads the bound
                // SearchBar_Text property instead.
                return new Command<string>(async (text) => await SearchBarCmd());
            }
        }

        /// <summary>
        /// 选中存货
        /// </summary>
        public Command SelectInvItemCommand
        {
            get
            {
                // The tapped item is passed straight through; SelectInvItemCmd only acts on it
                // when PressedCmd has set isInfo.
                return new Command<KC_Inv_view>((Inv) => SelectInvItemCmd(Inv));
            }
        }

        /// <summary>
        /// 按下存货
        /// </summary>
        public Command PressedCommand
        {
            get
            {
                // Runs on a press and decides from the search bar focus whether the next item
                // selection counts.
                return new Command(() => { PressedCmd(); });
            }
        }

        #endregion



        #region -----  方法  -----


        /// <summary>
        /// 获取存货,刷新
        /// </summary>
        public async void RefreshAsync()
        {
            // Reloads page one with the current class and search filters kept in invparam; only
            // PageNumber is reset.
            UserDialogs.Instance.ShowLoading("获取数据");
            invparam.PageNumber = 1;
            PosService.Pos_App_ReInfo re_info = await wcfOper.GetKC_InvByCon(invparam).ConfigureAwait(true);
            // On a server error the refresh flag is cleared before the alert, so the refresh state
            // ends even though the old list stays.
            if (re_info.errcode != 0)
            {
                InvIsRef = false;
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(re_info.errormsg, "查找存货", "确定");
                return;
            }
            // Unlike the class and search queries, an empty result stays an empty collection here
            // and CanLoadMore stays true.
            Invs = JsonConvert.DeserializeObject<ObservableCollection<KC_Inv_view>>(re_info.info);
            // Paging starts again from this first page, as after the first load.
            CanLoadMore = true;
            LoadStatus = LoadMoreStatus.StatusHasData;
            // Copies the stored quantities onto the freshly loaded rows.
            SetInvQuantity();

            InvIsRef = false;

            UserDialogs.Instance.HideLoading();
        }

        /// <summary>
        /// 获取更多存货资料
        /// </summary>
        public async void LoadMore()
        {
            try
            {
                // The page number is rolled back in both failure paths, the error code and an
                // exception. For example, on page 3 the request asks for 4; if it fails PageNumber
                // returns to 3.
                LoadStatus = LoadMoreStatus.StatusLoading;
                // The page number goes up before the request and goes back down when it fails, so
                // the next attempt asks for the same page again.
                invparam.PageNumber = invparam.PageNumber + 1;

                PosService.Pos_App_ReInfo re_info = await wcfOper.GetKC_InvByCon(invparam).ConfigureAwait(true);
                if (re_info.errcode != 0)
                {
                    invparam.PageNumber = invparam.PageNumber - 1;
                    LoadStatus = LoadMoreStatus.StatusHasData;
                    UserDialogs.Instance.Alert($"获取信息失败,返回信息：{re_info.errormsg}", "提示", "确定");
                    return;
                }

                List<KC_Inv_view> _Invs = JsonConvert.DeserializeObject<List<KC_Inv_view>>(re_info.info);
                // An empty page marks the end: paging is switched off and the no-data status is
                // shown until a new query turns it back on.
                if (_Invs.Count == 0)
                {
                    CanLoadMore = false;
                    LoadStatus = LoadMoreStatus.StatusNoData;
                }
                else
                {
                    CanLoadMore = true;
                    LoadStatus = LoadMoreStatus.StatusHasData;
                    // New rows are appended to the existing collection rather than replacing it.
                    // SetInvQuantity then walks the whole list again, old rows included.
                    Invs.AddRange(_Invs);
                    SetInvQuantity();
                }
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                invparam.PageNumber = invparam.PageNumber - 1;
                LoadStatus = LoadMoreStatus.StatusHasData;
                UserDialogs.Instance.Alert($"获取信息失败,返回信息：{ex.Message}", "提示", "确定");
            }

        }

        /// <summary>
        /// 一级分类被选择
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <returns>The l invcls item selected.</returns>
        private async void lv_l_invcls_ItemSelected(object sender)
        {
            // The cast assumes the command parameter is a KC_InvClass. The previous highlight is
            // cleared through the static selected field, which every instance of this view model
            // shares. The highlight moves even if the requests below then fail.
            KC_InvClass cla = (KC_InvClass)sender;

            if (selected != null)
            {
                selected.SetColors(false); //高亮
            }
            selected = cla;
            selected.SetColors(true);

            UserDialogs.Instance.ShowLoading("获取数据");
            // Child classes are looked up only for a real class. The "all classes" entry
            // (Guid.Empty) skips this lookup and hides the second column.
            if (cla.ICID != Guid.Empty)
            {
                clasparam.PICID = cla.ICID;

                PosService.Pos_App_ReInfo re_info2 = await wcfOper.GetInvClassByCon(clasparam);
                if (re_info2.errcode != 0)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(re_info2.errormsg, "查找分类", "确定");
                    return;
                }

                // The second column is shown only when the lookup returns at least one child.
                InvClases2 = JsonConvert.DeserializeObject<List<KC_InvClass>>(re_info2.info);
                if (InvClases2.Count == 0)
                {
                    r_InvCla_IsShow = false;
                }
                else
                {
                    r_InvCla_IsShow = true;
                }
            }
            else
            {
                // The null-conditional call is needed because InvClases2 is still null until a
                // real class has been tapped.
                InvClases2?.Clear();
                r_InvCla_IsShow = false;
            }


            // The item query starts again from page one, filtered by the tapped class. Any search
            // text already in QuickSearch stays applied as well.
            invparam.PageNumber = 1;
            invparam.ICID = cla.ICID;
            PosService.Pos_App_ReInfo re_info = await wcfOper.GetKC_InvByCon(invparam).ConfigureAwait(true);
            if (re_info.errcode != 0)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(re_info.errormsg, "查找存货", "确定");
                return;
            }

            Invs = JsonConvert.DeserializeObject<ObservableCollection<KC_Inv_view>>(re_info.info);
            if (Invs.Count == 0)
            {
                // For a top-level class, an empty result resets the status to default instead of
                // showing the no-data state, as the Chinese comment notes.
                Invs = null;
                CanLoadMore = false;
                LoadStatus = LoadMoreStatus.StatusDefault; //清除 没有数据 状态
            }
            else
            {
                CanLoadMore = true;
                LoadStatus = LoadMoreStatus.StatusHasData;
                SetInvQuantity();
            }

            UserDialogs.Instance.HideLoading();
        }

        /// <summary>
        /// 二级分类选择
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <returns>The rhem invcls selection.</returns>
        private async void lv_r_invcls_SelectionChanged(object sender)
        {
            // Same item query as the top-level handler, without the child lookup or the highlight
            // change. The second column stays as it is.
            KC_InvClass cla = (KC_InvClass)sender;

            UserDialogs.Instance.ShowLoading("获取数据");

            invparam.PageNumber = 1;
            invparam.ICID = cla.ICID;
            PosService.Pos_App_ReInfo re_info = await wcfOper.GetKC_InvByCon(invparam).ConfigureAwait(true);
            if (re_info.errcode != 0)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(re_info.errormsg, "查找存货", "确定");
                return;
            }
            Invs = JsonConvert.DeserializeObject<ObservableCollection<KC_Inv_view>>(re_info.info);
            // The loading mask is hidden before the list state is updated. An empty result here
            // shows the no-data status, unlike the top-level handler.
            UserDialogs.Instance.HideLoading();

            if (Invs.Count == 0)
            {
                Invs = null;
                CanLoadMore = false;
                LoadStatus = LoadMoreStatus.StatusNoData;        //显示没有数据状态
            }
            else
            {
                CanLoadMore = true;
                LoadStatus = LoadMoreStatus.StatusHasData;
                SetInvQuantity();
            }

        }

        /// <summary>
        /// 选中存货 数量加1
        /// </summary>
        /// <param name="sender">点击Button数据源</param>
        /// <returns>The jia.</returns>
        private async Task SetJia(object sender)
        {
            #region 加数量

            try
            {

                // The flag blocks a second tap while the tool page is open. It is cleared after
                // the awaited navigation returns and in the catch, so an exception does not leave
                // the button blocked.
                if (isShowJia)
                {
                    return;
                }

                isShowJia = true;

                KC_Inv_view Inv = (KC_Inv_view)sender;
                // The bill row copies the item's fields. The sale unit falls back to cUnit when
                // SecUnit is the empty string, and the price is PosPrice when it is above zero,
                // otherwise CKSalePrice.
                JX_XSBillBody_Pos _row = new JX_XSBillBody_Pos
                {
                    TenantID = Inv.TenantID,
                    TagID = Guid.NewGuid(),
                    InvID = Inv.InvID,
                    InvCode = Inv.InvCode,
                    BarCode = Inv.BarCode,
                    InvName = Inv.InvName,
                    Std = Inv.Std,
                    Place = Inv.Place,
                    SecUnit = Inv.SecUnit == "" ? Inv.cUnit : Inv.SecUnit,
                    CorventNum = Convert.ToDecimal(Inv.CorventNum),
                    SNType = Inv.SNType,
                    isPCM = Inv.isPCM,
                    isUseProperty = Inv.isUseProperty,
                    CKPosPrice = (Inv.PosPrice > (double)0 ? Convert.ToDecimal(Inv.PosPrice) : Inv.CKSalePrice.Value),
                    cUnit = Inv.cUnit,
                    F_Quantity = Inv.Quantity,
                    SNCode = null,
                    PCID = null,
                    PCCode = null,
                    InvPGID = null,
                    InvPGName = null,
                    iType = Inv.iType,
                    ICUID = Inv.ICUID,
                    ICName = Inv.ICName,
                    Brand = Inv.Brand,
                    Company = Inv.Company,
                    PosPriceType = Inv.PosPriceType,
                    isZP = false,
                    iOrder = 1,
                    XCNum = null,
                    isShow = true,
                    BillBodyID = Guid.NewGuid(),
                    TCBodyID = null,
                    isTC = false,
                    isTCB = false,
                    SF_Quantity = Convert.ToDecimal(1),
                    isCX = false
                };
                // The tool page receives exactly one input row. The price is formatted with "N",
                // so 1234.5 becomes "1,234.50" under en-US settings. isSN is true only for SNType
                // 2.
                List<mx_InvRefTool_In> reListIn = new List<mx_InvRefTool_In>();
                reListIn.Add(
                    new mx_InvRefTool_In
                    {
                        InvID = Inv.InvID,
                        InvName = Inv.InvName,
                        InvCode = Inv.InvCode,
                        ImageUrl = Inv.imageUrl,
                        Std = Inv.Std,
                        cUnit = Inv.cUnit,
                        SecUnit = Inv.SecUnit,
                        CKPosPrice = ((Inv.PosPrice > (double)0 ? Convert.ToDecimal(Inv.PosPrice) : Inv.CKSalePrice.Value)).ToString("N"),
                        isPG = Inv.isUseProperty,
                        InvPGID = Inv.InvPGID,
                        isPC = Inv.isPCM,
                        isSN = Inv.SNType == 2 ? true : false,
                        SNType = Inv.SNType,
                        ICUID = Inv.ICUID,
                        InvUnitCont = Inv.InvUnitCont
                    });

                InvRef_page.isPop = true;
                // The callback merges the tool page's output into the cart. For each returned row
                // it links the matching on-screen row by InvID and SecUnit (null if that item is
                // not in the loaded list), adds its PG_Quantity to the running total, and looks
                // for a cart row with the same key. A match adds the quantity; otherwise the row
                // is appended.
                await Navigation_PushAsyncOnControl(new MX_InvRefTool_vm(reListIn, IsOnlyNum).
                                                    ExecResult((List<mx_InvRefTool_Out> re) =>
                                                                //向购物车增加数量
                                                                {
                                                                    if (re != null && re.Count > 0)
                                                                    {
                                                                        decimal addSLnum = 0;
                                                                        foreach (var invout in re)
                                                                        {
                                                                            //对应再存货列表加数量
                                                                            invout.InvView =
                                                                                Invs.FirstOrDefault(
                                                                                    f =>
                                                                                        f.InvID == invout.InvID &&
                                                                                        f.SecUnit == invout.SecUnit);

                                                                            addSLnum +=
                                                                                (invout.PG_Quantity);
                                                                            mx_InvRefTool_Out reInv =
                                                                                ReList_Out.FirstOrDefault(a =>
                                                                                {
                                                                                    //刷新购物车
                                                                                    if (a.InvID == invout.InvID &&
                                                                                        a.SecUnit == invout.SecUnit)
                                                                                    {
                                                                                        // The cart key is InvID plus SecUnit. Rows also must
                                                                                        // match on InvPGID when isPG is not null, on PCCode
                                                                                        // unless isPC is null, and on SNCode when isSN is
                                                                                        // true.
                                                                                        if (invout.isPG != null)
                                                                                        {
                                                                                            if (a.InvPGID !=
                                                                                                invout.InvPGID)
                                                                                                return false;
                                                                                        }

                                                                                        if (invout.isPC == null || a.PCCode == invout.PCCode)
                                                                                        {
                                                                                            return !invout.isSN ||
                                                                                                   a.SNCode ==
                                                                                                   invout.SNCode;
                                                                                        }
                                                                                    }

                                                                                    return false;
                                                                                });
                                                                            if (reInv != null)
                                                                            {
                                                                                reInv.PG_Quantity =
                                                                                    (reInv.PG_Quantity +
                                                                                     invout.PG_Quantity);
                                                                            }
                                                                            else
                                                                            {
                                                                                ReList_Out.Add(invout);
                                                                            }
                                                                        }

                                                                        // Adds only the newly picked quantity to the badge.
                                                                        // For example, "3" plus returned rows of 1.5 and 2
                                                                        // gives 6.5, shown as "6.5" because "0.##" drops
                                                                        // trailing zeros.
                                                                        InvNums = (Convert.ToDecimal(InvNums) +
                                                                                  addSLnum).ToString("0.##");
                                                                    }
                                                                }));

                isShowJia = false;

            }
            catch (Exception ex)
            {
                isShowJia = false;
            }

            #endregion
        }

        /// <summary>
        /// 选中存货 数量减1
        /// </summary>
        /// <param name="sender">点击Button数据源</param>
        /// <returns>The jian.</returns>
        private void SetJian(object sender)
        {
            // Lowers the row's own Quantity by one and clamps it at zero, so 0 goes to -1 and back
            // to 0. AddInvsList and the cart are not touched here.
            KC_Inv_view Inv = (KC_Inv_view)sender;
            Inv.Quantity = Inv.Quantity - 1;
            if (Inv.Quantity < 0)
            {
                Inv.Quantity = 0;
            }
        }

        /// <summary>
        /// Merges one row into AddInvsList by InvID: a new item is added, and an existing entry
        /// takes the row's quantity. A row whose quantity is 0 is then removed by reference. The
        /// badge becomes the count of entries with a quantity above zero.
        /// </summary>
        private async void UpdateInvs(KC_Inv_view inv)
        {
            try
            {
                if (AddInvsList == null)
                {
                    AddInvsList = new System.Collections.Generic.List<KC_Inv_view>();
                }


                if (!AddInvsList.Any(a => a.InvID == inv.InvID))
                {
                    AddInvsList.Add(inv);
                }
                else
                {
                    foreach (var addInv in AddInvsList)
                    {
                        if (inv.InvID == addInv.InvID)
                        {
                            addInv.Quantity = inv.Quantity;
                        }
                    }
                }

                if (inv.Quantity == 0)
                {
                    AddInvsList.Remove(inv);
                }

                InvNums = AddInvsList.Count(a => a.Quantity > 0).ToString("0.##");
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// 当数量变化时刷新购物车数据
        /// </summary>
        private void NumsChanged()
        {
            // Recomputes both badges from AddInvsList. For quantities 2, 0 and 3, ZNums is "5" and
            // InvNums is "2".
            ZNums = AddInvsList.Sum(a => a.Quantity).ToString();
            InvNums = AddInvsList.Count(a => a.Quantity > 0).ToString("0.##");

        }

        /// <summary>
        /// 显示购物车
        /// </summary>
        private async Task ShowBuyCar()
        {

            try
            {
                // Stops a second popup from opening while one is still showing. The flag is
                // cleared on both the normal and the exception path.
                if (isShowBuyCar)
                {
                    return;
                }

                isShowBuyCar = true;


                InvRef_page.isPop = true;
                var dialogResult = await ShowDialogOnControl(new BuyCarPop_vm(ReList_Out, IsOnlyNum));
                // Only a confirmed popup replaces the cart; closing it without confirming leaves
                // ReList_Out and the badge as they were.
                if (dialogResult.BResult)
                {
                    ReList_Out = dialogResult.RInfo;
                    // The badge becomes the cart's total quantity. For example, rows with 2 and
                    // 1.5 give "3.5".
                    decimal invcouts = new decimal(0);
                    foreach (mx_InvRefTool_Out inv in ReList_Out)
                    {
                        invcouts += inv.PG_Quantity;
                    }
                    InvNums = invcouts.ToString("0.##"); //购物车数量
                }

                isShowBuyCar = false;
            }
            catch (Exception ex)
            {
                isShowBuyCar = false;
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }




        }

        /// <summary>
        /// 确定
        /// </summary>
        private async void SetOk()
        {

            // isOK stays true after a successful confirm, so further taps are ignored while the
            // page pops. It is cleared only when an exception is caught, before rethrowing.
            if (isOK)
            {
                return;
            }
            try
            {
                isOK = true;
                // The page is popped before the result is built. Cart rows with a PG_Quantity of
                // zero or less are dropped from what SetResult receives.
                await Navigation_PopAsync();
                List<mx_InvRefTool_Out> reList_Out = new List<mx_InvRefTool_Out>();
                foreach (mx_InvRefTool_Out item in ReList_Out)
                {
                    if (item.PG_Quantity > 0)
                    {
                        reList_Out.Add(item);
                    }
                }

                SetResult(reList_Out);
                pos_vm.isOpenInvRef = false;
            }
            catch (Exception)
            {
                isOK = false;
                throw;
            }

        }


        /// <summary>
        /// 搜索框命令
        /// </summary>
        public async Task SearchBarCmd()
        {
            try
            {
                // Keeps the current ICID filter and replaces only the search text, starting again
                // from page one.
                invparam.QuickSearch = SearchBar_Text;
                invparam.PageNumber = 1; //查询第一页
                // Not awaited; SearchData catches and reports its own errors, so they do not reach
                // this catch block.
                SearchData();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// 根据条件查询存货
        /// </summary>
        /// <param name="bClear">If set to <c>true</c> b clear.</param>
        public async void SearchData(bool bClear = true)
        {
            try
            {
                // Runs an item query with whatever ICID, QuickSearch and PageNumber are currently
                // in invparam, after applying the base parameters again.
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.None);

                modstd.SetBaseParam((PosService.Param_Base)invparam);

                PosService.Pos_App_ReInfo re_info = await wcfOper.GetKC_InvByCon(invparam).ConfigureAwait(true);
                Invs = JsonConvert.DeserializeObject<ObservableCollection<KC_Inv_view>>(re_info.info);

                if (re_info.errcode != 0)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(re_info.errormsg, "查找存货信息失败");
                    return;
                }

                // An empty search result sets the list to null and shows the no-data status, and
                // paging stays off until the next query.
                if (Invs.Count == 0)
                {
                    Invs = null;
                    CanLoadMore = false;
                    LoadStatus = LoadMoreStatus.StatusNoData; //显示没有数据状态
                }
                else
                {
                    CanLoadMore = true;
                    LoadStatus = LoadMoreStatus.StatusHasData;
                    SetInvQuantity(); //设置数量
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
        /// 设置存货数量
        /// </summary>
        public async void SetInvQuantity()
        {
            try
            {
                // For each loaded row, copies the quantity of the AddInvsList entry with the same
                // id. Rows with no entry keep the quantity that came from the server.
                if (AddInvsList == null)
                {
                    AddInvsList = new System.Collections.Generic.List<KC_Inv_view>();
                }

                if (Invs.Count == 0)
                {
                    return;
                }


                foreach (var item in Invs)
                {
                    KC_Inv_view Inv = AddInvsList.FirstOrDefault(f => f.id == item.id);
                    if (Inv != null)
                    {
                        item.Quantity = Inv.Quantity;
                    }
                }

            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }

        }

        /// <summary>
        /// 查找的存货行选中后操作
        /// </summary>
        /// <param name="Inv">存货信息</param>
        private void SelectInvItemCmd(KC_Inv_view Inv)
        {
            try
            {
                // Builds a bill row from the item only when PressedCmd set isInfo, meaning the
                // search bar did not have focus. The row stays local to this method.
                if (isInfo)
                {
                    //获取行信息
                    JX_XSBillBody_Pos _row = new JX_XSBillBody_Pos
                    {
                        TenantID = Inv.TenantID,
                        TagID = Guid.NewGuid(),
                        InvID = Inv.InvID,
                        InvCode = Inv.InvCode,
                        BarCode = Inv.BarCode,
                        InvName = Inv.InvName,
                        Std = Inv.Std,
                        Place = Inv.Place,
                        SecUnit = Inv.SecUnit == "" ? Inv.cUnit : Inv.SecUnit,
                        CorventNum = Convert.ToDecimal(Inv.CorventNum),
                        SNType = Inv.SNType,
                        isPCM = Inv.isPCM,
                        isUseProperty = Inv.isUseProperty,
                        CKPosPrice =
                            (Inv.PosPrice > (double) 0
                                ? Convert.ToDecimal(Inv.PosPrice)
                                : Inv.CKSalePrice.Value),
                        cUnit = Inv.cUnit,
                        F_Quantity = Inv.Quantity,
                        SNCode = null,
                        PCID = null,
                        PCCode = null,
                        InvPGID = null,
                        InvPGName = null,
                        iType = Inv.iType,
                        ICUID = Inv.ICUID,
                        ICName = Inv.ICName,
                        Brand = Inv.Brand,
                        Company = Inv.Company,
                        PosPriceType = Inv.PosPriceType,
                        isZP = false,
                        iOrder = 1,
                        XCNum = null,
                        isShow = true,
                        BillBodyID = Guid.NewGuid(),
                        TCBodyID = null,
                        isTC = false,
                        isTCB = false,
                        SF_Quantity = Convert.ToDecimal(1),
                        isCX = false
                    };
                }
            }
            catch (Exception ex)
            {
                // The alert is not awaited here, because this method is synchronous.
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }

        }

        /// <summary>
        /// Decides whether the next item selection counts: while the search bar has focus, isInfo
        /// is cleared; otherwise it is set.
        /// </summary>
        private void PressedCmd()
        {
            if (SearchBar_isFocus)
            {
                isInfo = false;
                return;
            }
            isInfo = true;
        }

        #endregion
    }


}

/*
 * Backs a page listing sales bills fetched page by page from a server, with search, filtering and
 * load-more paging, plus value converters used to render each bill row. One shared QueryParams
 * object carries the filter and the page position. RefreshBills and LoadMoreData both send it
 * through ServerOper.GetJX_XSBill and deserialize the JSON reply into JX_XSBill_Pos rows in the
 * observable JX_XSBills collection. InitQueryParams resets the filter before plain searches and
 * refreshes. A filter page sends a replacement parameter object back over MessagingCenter, and
 * that triggers a fresh first-page load.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Input;
using norsatro.Models;
using welmerio.PosService;
using welmerio;
using renvilix;
using Acr.UserDialogs;
using Xamarin.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using lanreren.Views;
using ReactiveUI.Fody.Helpers;
using System.Threading.Tasks;

namespace lanreren.Views
{
    public class bills_vm : selvoro.MX_BaseViewModel
    {
        /// <summary>
        /// Client for the bill query; every refresh and load-more goes through this one instance.
        /// </summary>
        public ServerOper wcfOper = new ServerOper();
        /// <summary>
        /// Shared filter and paging state. InitQueryParams overwrites it in place, and QueryBills
        /// replaces it with the object sent by the filter page.
        /// </summary>
        public XSBillQuery_Params QueryParams = new XSBillQuery_Params();
        public bills_vm(selvoro.LoadMoreListView lv) 
        {
            {
                AreChangeNotificationsEnabled();
                // Each command wraps an async handler in an async lambda. Exceptions are caught
                // inside the handlers, so they never escape the lambda.
                this.comm_Filter = new Command(async () => {
                    await btnFilter_Clicked();
                });
                this.comm_LoadMore = new Command(async () => {
                    await LoadMoreData();
                });
                this.comm_Print = new Command(async () => {
                    await tb_print_Clicked();
                });
                this.comm_Refresh = new Command(async () =>
                {
                    // Pull-to-refresh drops any search or filter criteria before reloading page
                    // one.
                    this.InitQueryParams();
                    await this.RefreshBills();
                });
                this.comm_Search = new Command(async () =>
                {
                    await btnSearch_Clicked();
                });
                this.comm_SearchPressed = new Command(async () => {
                    await sb_billcode_SearchButtonPressed();
                });
                this.comm_TH = new Command(async () => {
                    await tb_th_Clicked();
                });
                // Starts with paging allowed and the load-more footer in its default state, so the
                // first load-more can fire.
                this.BtnFilter_IsEnabled = true;
                this.CanLoadMore = true;
                this.LoadStatus = LoadMoreStatus.StatusDefault;

                JX_XSBills = new ObservableCollection<JX_XSBill_Pos>();
                // The list view is kept for ScrollTo after a refresh and for its ItemSelected
                // event.
                LV_Bills = lv;
                LV_Bills.ItemSelected += LV_Bills_ItemSelected;

                // Listens for "QueryBills" from bill_query_vm. The payload becomes the new
                // QueryParams and the list is reloaded from page one.
                MessagingCenter.Subscribe<bill_query_vm, XSBillQuery_Params>(this, "QueryBills", async (sender, query) =>
                {
                    await this.QueryBills(sender,query);
                });
            }
        }
        public override void OnAppearing()
        {
            base.OnAppearing();
        }
        
        /// <summary>
        /// async void, so callers cannot await it. A failure shows an alert instead of propagating.
        /// The list is only fetched when it is still empty, so returning to the page keeps the rows
        /// already loaded, but the filter is reset either way.
        /// </summary>
        public async void Init()
        {
            try
            {
                this.InitQueryParams();
                if (this.JX_XSBills.Count == 0)
                {
                    await this.RefreshBills();
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("加载单据历史页面失败,错误信息：" + ex.Message, "提示", "确定");
            }
        }

        private selvoro.LoadMoreListView LV_Bills { get; set; }
        [Reactive] public ObservableCollection<JX_XSBill_Pos> JX_XSBills { get; set; }
        [Reactive, DefaultValue(false)] public bool IsShowNoData { get; set; }
        [Reactive, DefaultValue(true)] public bool IsShowListView { get; set; }
        [Reactive] public bool BtnFilter_IsEnabled { get; set; }
        [Reactive] public string BillCode { get; set; }
        [Reactive] public bool CanLoadMore { get; set; }
        [Reactive] public LoadMoreStatus LoadStatus { get; set; }
        [Reactive] public object listview_SelectedItem { get; set; }
        [Reactive] public bool listview_IsRefreshing { get; set; }

        #region 打印小票
        public Command comm_Print { get; set; }
        public async Task tb_print_Clicked()
        {
            try
            {
                UserDialogs.Instance.Alert("点击打印按钮：",  "提示", "确定");
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("操作出现错误,错误信息：" + ex.Message, "提示", "确定");
            }
        }
        #endregion

        public Command comm_TH { get; set; }
        public async Task tb_th_Clicked()
        {
        }

        public Command comm_SearchPressed { get; set; }
        /// <summary>
        /// The search-bar submit and the search button do the same thing: they clear all criteria,
        /// apply only the typed BillCode, and reload page one.
        /// </summary>
        public async Task sb_billcode_SearchButtonPressed()
        {
            try
            {
                this.InitQueryParams();
                this.QueryParams.BillCode = this.BillCode;
                await this.RefreshBills();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("操作出现错误,错误信息：" + ex.Message, "提示", "确定");
            }
        }

        public Command comm_Search { get; set; }
        private async Task btnSearch_Clicked()
        {
            try
            {
                this.InitQueryParams();
                this.QueryParams.BillCode = this.BillCode;
                await this.RefreshBills();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("操作出现错误,错误信息：" + ex.Message, "提示", "确定");
            }
        }

        public Command comm_Filter { get; set; }
        private async Task btnFilter_Clicked()
        {
            try
            {
                // Passes the current QueryParams to the filter page, whose result comes back
                // through the "QueryBills" subscription.
                await this.Navigation_PushAsync(new bill_query_vm(this.QueryParams));
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("操作出现错误,错误信息：" + ex.Message, "提示", "确定");
            }
        }

        public Command comm_Selected { get; set; }
        private async void LV_Bills_ItemSelected(object sender, SelectedItemChangedEventArgs e) 
        {
            try
            {
                // Clears the bound selection whenever it holds a bill row, so no row stays
                // highlighted after a tap.
                if (this.listview_SelectedItem is JX_XSBill_Pos)
                {
                    this.listview_SelectedItem = null;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("操作出现错误,错误信息：" + ex.Message, "提示", "确定");
            }
        }


        public ICommand comm_Refresh { get; set; }
        /// <summary>
        /// Loads page one and replaces the whole list. It shows a loading mask, and the finally
        /// block always hides it and ends the pull-to-refresh spinner, even on the early returns.
        /// </summary>
        private async Task RefreshBills()
        {
            try
            {
                // Forced to 1 before the request, whatever page the list had reached.
                this.QueryParams.PageNumber = 1;
                UserDialogs.Instance.ShowLoading("正在加载", MaskType.Clear);
                // QueryParams is passed through renvilix.modstd.SetBaseParam before every request,
                // here and in LoadMoreData.
                renvilix.modstd.SetBaseParam(this.QueryParams);
                var info = await wcfOper.GetJX_XSBill(this.QueryParams);
                if (info.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.Alert("获取历史单据失败,返回信息：" + info.errormsg, "提示", "确定");
                    // On a server error the current rows, CanLoadMore and LoadStatus are left as
                    // they were, and the page number is that of the last page shown. The finally
                    // block still hides the loading mask.
                    this.QueryParams.PageNumber = (JX_XSBills.Count + this.QueryParams.PageSize - 1) / this.QueryParams.PageSize;
                    return;
                }
                // Rows arrive as a JSON array in info.info.
                var list = JsonConvert.DeserializeObject<List<JX_XSBill_Pos>>(info.info);
                // An empty result clears the list and swaps the list view for the no-data view.
                // Returning here skips the CanLoadMore reset below.
                if (list.Count == 0)
                {
                    this.JX_XSBills.Clear();
                    this.IsShowNoData = true;
                    this.IsShowListView = false;
                    return;
                }
                else
                {
                    this.JX_XSBills.Clear();
                    foreach (var item in list)
                    {
                        JX_XSBills.Add(item);
                    }
                    this.IsShowNoData = false;
                    this.IsShowListView = true;
                    //jumping to top item
                    LV_Bills.ScrollTo(JX_XSBills[0], ScrollToPosition.Start, false);
                }
                // A successful non-empty refresh re-enables load-more, which a previous StatusNoData
                // may have switched off. The empty-result branch returns before reaching this.
                this.CanLoadMore = true;
                this.LoadStatus = LoadMoreStatus.StatusDefault;
            }
            catch (Exception ex)
            {
                // After an exception the page number is set to that of the last page held, rounded
                // up. For example, 45 rows with PageSize 20 gives (45 + 19) / 20 = 3, and an empty
                // list gives 0.
                this.QueryParams.PageNumber = (JX_XSBills.Count + this.QueryParams.PageSize - 1) / this.QueryParams.PageSize;
                UserDialogs.Instance.Alert("刷新历史单据出现问题,异常信息：" + ex.Message, "提示", "确定");
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
                this.listview_IsRefreshing = false;
            }
        }

        public Command comm_LoadMore { get; set; }
        /// <summary>
        /// Appends the next page to the list. It is reached from the list's load-more command.
        /// </summary>
        private async Task LoadMoreData()
        {
            try
            {
                // A list shorter than one page cannot have more pages. For example, 15 rows after
                // a refresh sets StatusNoData with no server call.
                if(JX_XSBills.Count < QueryParams.PageSize)
                {   //count<20 不刷新
                    this.CanLoadMore = false;
                    this.LoadStatus = LoadMoreStatus.StatusNoData;
                    return;
                }
                else
                {   //为保证，单据加载完不重新请求服务器加载单据，加载下一页，加载完毕显示加载完毕功能
                    // PageNumber is raised before the request and rolled back if the server returns
                    // an error or the call throws, so the next load-more asks for that page again.
                    this.QueryParams.PageNumber+=1;
                    UserDialogs.Instance.ShowLoading("正在加载", MaskType.Clear);
                    renvilix.modstd.SetBaseParam(this.QueryParams);
                    var info = await wcfOper.GetJX_XSBill(this.QueryParams);
                    if (info.errcode != Pos_App_ErrorCode.OK)
                    {
                        // Undoes the increment above, so a retry requests the same page.
                        this.QueryParams.PageNumber-=1;
                        UserDialogs.Instance.Alert("获取历史单据失败,返回信息：" + info.errormsg, "提示", "确定");
                        return;
                    }
                    var list = JsonConvert.DeserializeObject<List<JX_XSBill_Pos>>(info.info);
                    // The page size is hard-coded as 20 here, while the first check compares
                    // against QueryParams.PageSize. These agree only while InitQueryParams sets
                    // PageSize to 20. A short page (fewer than 20 rows) ends paging and shows
                    // StatusNoData.
                    if (list.Count < 20)
                    {
                        // Rows from a short last page are still appended before paging is switched
                        // off.
                        foreach (var item in list)
                        {
                            JX_XSBills.Add(item);
                        }
                        this.CanLoadMore = false;
                        this.LoadStatus = LoadMoreStatus.StatusNoData;
                        return;
                    }
                    else
                    {
                        // A full page leaves CanLoadMore and LoadStatus unchanged, so another
                        // load-more can follow.
                        foreach (var item in list)
                        {
                            JX_XSBills.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Paired with the increment before the request, so a failed call leaves the page
                // number where it was.
                this.QueryParams.PageNumber-=1;
                UserDialogs.Instance.Alert("刷新历史单据出现问题,异常信息：" + ex.Message, "提示", "确定");
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
                this.listview_IsRefreshing = false;
            }
        }

        /// <summary>
        /// Runs from the MessagingCenter subscription. The filter page's object replaces
        /// QueryParams as a whole, and RefreshBills then resets its PageNumber to 1.
        /// </summary>
        private async Task QueryBills(object sender, XSBillQuery_Params queryParams)
        {
            this.BtnFilter_IsEnabled = true;
            this.QueryParams = queryParams;
            await this.RefreshBills();
        }

        /// <summary>
        /// Restores the default query: all bills from 1 January of the current year to the end of
        /// today, page 1 of 20. The account fields are copied from Global.AccountInfo.
        /// </summary>
        private void InitQueryParams()
        {
            //开始时间
            QueryParams.BillCode = "";
            // For example, when run on 15 March this gives 1 January 00:00:00 to 15 March 23:59:59
            // of the same year.
            QueryParams.BillDateFrom = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0);
            //结束时间
            QueryParams.BillDateTo = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            // MinValue and MaxValue span the whole range for check and void dates.
            QueryParams.CheckDateFrom = DateTime.MinValue;
            QueryParams.CheckDateTo = DateTime.MaxValue;
            QueryParams.Checker = "";
            QueryParams.Defined1 = "";
            QueryParams.Defined2 = "";
            QueryParams.Defined3 = "";
            QueryParams.Defined4 = "";
            QueryParams.Defined5 = "";
            QueryParams.Defined6 = "";
            QueryParams.Defined7 = "";
            QueryParams.Defined8 = "";
            QueryParams.Defined9 = "";
            QueryParams.DepID = Guid.Empty;
            QueryParams.IOUID = Guid.Empty;
            QueryParams.PID = Guid.Empty;
            QueryParams.IsCheck = 0;
            QueryParams.IsPrint = 0;
            QueryParams.IsVoid = 0;
            QueryParams.THFlag = 0;
            QueryParams.VoidDateFrom = DateTime.MinValue;
            QueryParams.VoidDateTo = DateTime.MaxValue;
            QueryParams.Voider = "";
            QueryParams.XSMoneyFrom = 0.0m;
            QueryParams.XSMoneyTo = 0.0m;
            QueryParams.PageNumber = 1;
            // LoadMoreData compares the list size against this value and, separately, against the
            // literal 20.
            QueryParams.PageSize = 20;
            QueryParams.SID = Global.AccountInfo.SID;
            QueryParams.TenantID = Global.AccountInfo.TenantID;
            QueryParams.App_Token = Global.AccountInfo.App_Token;
            QueryParams.PUID = Global.AccountInfo.UserID;
        }

        //指令类
        public Command SelectItemCommand
        {
            get
            {
                // A new Command<Guid> is built on each get. The bound bill ID is passed to
                // SelectItemCmd.
                return new Command<Guid>(async (BillID) =>
                {
                    await SelectItemCmd(BillID);
                });
            }
        }
        /// <summary>
        /// isInfo is set by PressedCmd. isclick stops a second detail page from opening while one
        /// is already being pushed or shown.
        /// </summary>
        bool isInfo = false;
        bool isclick = true;
        /// <summary>
        /// Opens the detail page for the bill with the given ID, but only when both flags allow it.
        /// </summary>
        private async Task SelectItemCmd(Guid BillID)
        {
            try
            {
                if (isInfo && isclick)
                {
                    // Cleared before navigation. Only the detail page's result callback sets it
                    // back to true.
                    isclick = false;
                    // Searches a copy of the collection, so changes to JX_XSBills during the
                    // lookup cannot affect the enumeration.
                    var XSD_Sel = new List<JX_XSBill_Pos>(JX_XSBills).FirstOrDefault(f => f.BillID == BillID);
                    if (XSD_Sel == null) return;
                    await Navigation_PushAsync(new bill_detail_vm(XSD_Sel).ExecResult(re => {//确保页面不闪退
                        // isclick becomes true again only when the detail page reports true. Any
                        // other result keeps further selections blocked.
                        if (re) { 
                            isclick = true;
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        [Reactive] public bool SearchBar_isFocus { get; set; }
        public Command PressedCommand
        { 
            get
            {
                return new Command(() => { PressedCmd(); }); 
            }
        }
        /// <summary>
        /// isInfo takes the opposite of SearchBar_isFocus. A press while the search bar has focus
        /// disables opening bill details.
        /// </summary>
        private void PressedCmd()
        {
            if (SearchBar_isFocus)
            {
                isInfo = false;
            }
            else 
            {
                isInfo = true;
            }
        }
    }
    //bool to string
    public class BoolToStringConverter : IValueConverter
    {
        /// <summary>
        /// Maps true to the print label and false to an empty string. A value that is not a bool
        /// fails the cast and throws.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((bool)value)
                return "打印";
            else
                return "";
        }

        /// <summary>
        /// Returns the value unchanged, here and in the other converters.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
    //string to color
    public class IsLS_Color : IValueConverter
    {
        /// <summary>
        /// The retail label maps to one colour string, and any other value, including null, maps to
        /// the second.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((string)value == "零售")
                return "#3a87ad";
            else
                return "#d15b47";

        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
    public class IsCheck_Color : IValueConverter
    {
        /// <summary>
        /// Returns a hex colour string for the check status. Unknown or null values get the same
        /// colour as "审核".
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //设置颜色
            if ((string)value == "审核")
                return "#82af6f";
            else if ((string)value == "待审")
                return "#abbac3";
            else if ((string)value == "作废")
                return "#f89406";
            else
                return "#82af6f";

        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.ComponentModel;

using System.Collections.ObjectModel;

using Acr.UserDialogs;

using renvilix;
using selvoro;

using Newtonsoft.Json;
using welmerio;
using welmerio.PosService;
using System.Windows.Input;
using norsatro;
using norsatro.Models;

namespace lanreren.Views
{
    /// <summary>
    /// 要货记录: the store's goods requests, searched by bill code and shown 20 at a time. A picked
    /// row opens the request (YHRecordInfo_vm).
    /// </summary>
    public class YHRecord_vm : MX_BaseViewModel
    {
        public bool IsFirst = true;
        [Reactive]
        public string SearchBar_Text { get; set; }
        [Reactive]
        public bool SearchBar_isFocus { get; set; }

        [Reactive]
        public ObservableCollection<KC_YHBill_Pos> ListSource { get; set; }
        [Reactive]
        [DefaultValue(false)]
        public bool InvIsRef { get; set; }
        [Reactive]
        [DefaultValue(true)]
        public bool CanLoadMore { get; set; }
        [Reactive]
        [DefaultValue(LoadMoreStatus.StatusDefault)]
        public LoadMoreStatus LoadStatus { get; set; }

        /// <summary>
        /// Each read of these properties builds a new Command instance.
        /// </summary>
        public Command SearchBarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await SearchBarCmd();
                });
            }
        }
        public Command SelectItemCommand
        {
            get
            {
                return new Command<Guid>(async (BillID) => { await SelectItemCmd(BillID); });
            }
        }
        public Command PressedCommand => new Command(() => { PressedCmd(); });

        /// <summary>
        /// GetKC_YHBill takes only the base parameters and answers every request of the store, so
        /// the bill-code search and the paging are done here: the matching bills are kept in
        /// billList (newest first) and shown PageSize at a time.
        /// </summary>
        private GetKC_YHBill_Params search = new GetKC_YHBill_Params();
        private const int PageSize = 20;
        private int PageNumber = 1;
        private string BillCode;
        private List<KC_YHBill_Pos> billList = new List<KC_YHBill_Pos>();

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
                return new Command(() =>
                {
                    RefreshAsync();
                });
            }
        }

        public YHRecord_vm()
        {
            ListSource = new ObservableCollection<KC_YHBill_Pos>();
            AreChangeNotificationsEnabled();
        }

        /// <summary>
        /// The first load happens only on the first appearance. Returning from the detail screen
        /// does not reload, so an approved bill written back into the list is kept.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                InitForm();
                IsFirst = false;
            }
        }

        public void InitForm()
        {
            IsFirst = false;
            try
            {
                SearchData();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(ex.Message);
            }
        }

        /// <summary>
        /// Fetches the store's requests again, keeps those whose code contains the search code
        /// and shows the first page in place of the list.
        /// </summary>
        public async void SearchData()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.Clear);
                renvilix.modstd.SetBaseParam(search);
                Pos_App_ReInfo ri = await (new ServerOper()).GetKC_YHBill(search);
                if (ri.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(ri.errormsg, "查找要货单信息失败");
                    return;
                }
                // ri.info holds a JSON array of records.
                List<KC_YHBill_Pos> listData = JsonConvert.DeserializeObject<List<KC_YHBill_Pos>>(ri.info) ?? new List<KC_YHBill_Pos>();
                billList = listData
                    .Where(s => string.IsNullOrWhiteSpace(BillCode)
                        || (s.BillCode != null && s.BillCode.IndexOf(BillCode.Trim(), StringComparison.OrdinalIgnoreCase) >= 0))
                    .OrderByDescending(s => s.BillDate)
                    .ThenByDescending(s => s.CreateTime)
                    .ToList();

                PageNumber = 1;
                ListSource.Clear();
                ShowPage();
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "获取要货单信息出错");
            }
        }

        /// <summary>
        /// Appends page PageNumber of the matching bills; paging stops once every one is shown.
        /// </summary>
        private void ShowPage()
        {
            foreach (var s in billList.Skip((PageNumber - 1) * PageSize).Take(PageSize))
            {
                ListSource.Add(s);
            }

            if (ListSource.Count >= billList.Count)
            {
                CanLoadMore = false;
                LoadStatus = LoadMoreStatus.StatusNoData;
            }
            else
            {
                CanLoadMore = true;
                LoadStatus = LoadMoreStatus.StatusHasData;
            }
        }

        public async Task SearchBarCmd()
        {
            try
            {
                // The bar text becomes the code in force for later refreshes too; an empty text
                // shows every request.
                BillCode = SearchBar_Text;
                SearchData();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        public void RefreshAsync()
        {
            try
            {
                SearchData();
                // Clears the pull-to-refresh flag so the view stops its refresh indicator.
                InvIsRef = false;
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert("获取信息失败,返回信息：" + ex.Message, "提示", "确定");
            }
        }

        public async Task LoadMore()
        {
            try
            {
                if (ListSource.Count >= billList.Count)
                {
                    CanLoadMore = false;
                    LoadStatus = LoadMoreStatus.StatusNoData;
                    return;
                }
                LoadStatus = LoadMoreStatus.StatusLoading;
                // Page 2 with size 20 adds records 21 to 40.
                PageNumber++;
                ShowPage();
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync("获取信息失败,返回信息：" + ex.Message, "提示", "确定");
            }
        }

        bool isInfo;
        /// <summary>
        /// Opens the request only when isInfo is true, which PressedCmd sets while the search bar
        /// is not focused. A tap made while typing in the search bar does nothing.
        /// </summary>
        private async Task SelectItemCmd(Guid BillID)
        {
            try
            {
                if (isInfo)
                {
                    // An approved bill handed back by the detail screen replaces the entry with
                    // the same BillID, in the list and in the held search result.
                    await Navigation_PushAsync(new YHRecordInfo_vm(BillID).ExecResult(tresult =>
                    {
                        if (tresult != null)
                        {
                            var s = ListSource.FirstOrDefault(f => f.BillID == tresult.BillID);
                            if (s != null)
                            {
                                var index = ListSource.IndexOf(s);
                                ListSource[index] = tresult;
                            }
                            var b = billList.FindIndex(f => f.BillID == tresult.BillID);
                            if (b >= 0)
                            {
                                billList[b] = tresult;
                            }
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        /// <summary>
        /// Records whether the search bar had focus when the item was pressed. SelectItemCmd reads
        /// this flag before it navigates.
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
}

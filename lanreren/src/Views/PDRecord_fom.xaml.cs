/*
 * View model for a paged list of stock-count records fetched with ServerOper.GetKC_PDBill and
 * shown through ListSource. The search, refresh and load-more commands all change one shared
 * request object and then call SearchData. SearchData turns the JSON reply into records and either
 * replaces or extends the list. The first appearance starts the initial query. Item selection
 * opens a detail view model only when PressedCmd has allowed it, and the record that view model
 * returns replaces the matching row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.ComponentModel;

using System.Collections.ObjectModel;

using Acr.UserDialogs;

using renvilix;
using selvoro;

using Newtonsoft.Json;
using welmerio;
using System.Windows.Input;
using System.Reactive.Threading.Tasks;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using norsatro;
using norsatro.Models;

namespace lanreren.Views
{
    public class PDRecord_vm : MX_BaseViewModel
    {
        /// <summary>
        /// Makes OnAppearing load data only once, so later appearances keep the loaded rows and the
        /// current page number.
        /// </summary>
        public bool IsFirst = true;
        [Reactive]
        public string SearchBar_Text { get; set; }
        [Reactive]
        public bool SearchBar_isFocus { get; set; }
        
        [Reactive]
        public ObservableCollection<KC_PDBill_Pos> ListSource { get; set; }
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
        /// Each read of the property builds a new Command that awaits SearchBarCmd.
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
                // The command parameter is the BillID of the tapped record.
                return new Command<Guid>(async (BillID) => { await SelectItemCmd(BillID); });
            }
        }
        public Command PressedCommand => new Command(() => { PressedCmd(); });
        
        /// <summary>
        /// Shared query state: search, refresh and load-more all change this one object, so a
        /// BillCode set by a search stays in effect for later refreshes and page loads. For
        /// example, two LoadMore calls after a search leave PageNumber at 3.
        /// </summary>
        private PosService.GetKC_PDBill_Params search = new PosService.GetKC_PDBill_Params
        {
            PageSize = 20,
            PageNumber = 1
        };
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

        public PDRecord_vm()
        {
            ListSource = new ObservableCollection<KC_PDBill_Pos>();
            AreChangeNotificationsEnabled();
        }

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
            // SearchData is async void, so this catch only sees exceptions thrown before its first
            // await; later failures are handled inside SearchData.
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

        public async Task GetWH()
        {
            UserDialogs.Instance.ShowLoading("获取数据");
            PosService.Param_Base p = new PosService.Param_Base();
            modstd.SetBaseParam(p);
            PosService.Pos_App_ReInfo ri = await (new ServerOper()).GetKC_Store_Re(p);
            if (ri.errcode != PosService.Pos_App_ErrorCode.OK)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(ri.errormsg);
                return;
            }
            UserDialogs.Instance.HideLoading();
        }

        /// <summary>
        /// bClear true replaces the list with the returned page, while false appends the page after
        /// the rows already shown.
        /// </summary>
        public async void SearchData(bool bClear = true)
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.Clear);
                // Base parameters are applied again to the shared search object on every request.
                modstd.SetBaseParam(search);
                PosService.Pos_App_ReInfo ri = await (new ServerOper()).GetKC_PDBill(search);
                if (ri.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(ri.errormsg, "查找盘点单信息失败");
                    return;
                }
                // ri.info holds a JSON array of KC_PDBill_Pos records.
                List<KC_PDBill_Pos> listData = JsonConvert.DeserializeObject<List<KC_PDBill_Pos>>(ri.info);
                if (bClear)
                {
                    ListSource.Clear();
                }
                foreach (var s in listData)
                {
                    ListSource.Add(s);
                }

                // An empty page stops further loading. If 40 rows are shown and page 3 returns 0
                // rows, CanLoadMore becomes false and the 40 rows stay, because appending does not
                // clear the list. A non-empty page keeps CanLoadMore true even when it has fewer
                // than 20 rows.
                if (listData.Count == 0)
                {
                    CanLoadMore = false;
                    LoadStatus = LoadMoreStatus.StatusNoData;
                }
                else
                {
                    CanLoadMore = true;
                    LoadStatus = LoadMoreStatus.StatusHasData;
                }
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "获取盘点单信息出错");
            }
        }

        public async Task SearchBarCmd()
        {
            try
            {

                // Going back to page 1 makes the new filter start from the first page, and
                // SearchData's default bClear empties the old rows.
                search.PageNumber = 1;
                search.BillCode = SearchBar_Text;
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
                search.PageNumber = 1;
                SearchData();
                // SearchData is not awaited, so InvIsRef is reset as soon as the request starts,
                // not when it finishes.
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
                UserDialogs.Instance.ShowLoading("正在加载", MaskType.Clear);
                // SearchData later replaces this status with StatusHasData or StatusNoData.
                LoadStatus = LoadMoreStatus.StatusLoading;
                // The page number goes up before the request, whatever the request returns.
                search.PageNumber++;
                SearchData(false);
                // This runs while the request is still pending, because SearchData is not awaited,
                // and SearchData shows and hides its own loading overlay.
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync("获取信息失败,返回信息：" + ex.Message, "提示", "确定");
            }
        }

        /// <summary>
        /// Set by PressedCmd, and while it is false, taps on items do nothing.
        /// </summary>
        bool isInfo;
        private async Task SelectItemCmd(Guid BillID)
        {
            try
            {
                if (isInfo)
                {
                    // The callback receives the record returned by the detail view model, and null
                    // leaves the list unchanged.
                    await Navigation_PushAsync(new PDRecordInfo_vm(BillID).ExecResult<KC_PDBill_Pos>(tresult =>
                    {
                        if (tresult != null)
                        {
                            // The returned record is found by BillID. If it is no longer in the
                            // list, for example after a new search, it is dropped. Setting it
                            // through the indexer swaps the row in place.
                            var s = ListSource.FirstOrDefault(f => f.BillID == tresult.BillID);
                            if (s != null)
                            {
                                var index = ListSource.IndexOf(s);
                                ListSource[index] = tresult;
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
        /// A press while the search bar has focus blocks item selection, and a press without focus
        /// allows it until the next press.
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

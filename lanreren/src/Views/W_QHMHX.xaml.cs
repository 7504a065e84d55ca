/*
 * Three view models drive a bill lookup and a store picker. QHMHX_vm reads a code from its search
 * bar, asks ServerOper for the matching bill, deserializes the JSON reply into JX_XSBill_Pos and
 * pushes QHMHX_MX_vm with it. When that page reports true, the search page pops itself and sets
 * the bill as its own result. QHMHX_MX_vm shows how many body lines the bill has and the total of
 * their quantities. select_store_vm groups stores by TenantID, adds one store_list view per tenant
 * to the stackT layout, and returns the tapped store as its result.
 */
using selvoro;
using norsatro;
using norsatro.Models;
using welmerio;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;
using Xamarin.Forms;
using Acr.UserDialogs;
using Newtonsoft.Json;
using DynamicData;

namespace lanreren.Views
{
    /// <summary>
    /// Holds the bill's body lines taken in the constructor; its result is true once CKCmd runs.
    /// </summary>
    public class QHMHX_MX_vm : MX_BaseViewModel<bool>
    {
        String BillCode { get; set; }                       //单据编码
        [Reactive] public decimal InvTypeCount { get; set; }                  //数量
        [Reactive] public decimal InvCount { get; set; }                  //数量
        public JX_XSBill_Pos Bill { get; set; }
        [Reactive] public List<JX_XSBillBody_Pos> BodyList { get; set; }      //单品列表

        public ICommand CKCommand => new Command(() => { CKCmd(); });
        bool IsFirst = true;

        public QHMHX_MX_vm(JX_XSBill_Pos bill)
        {
            // ToList builds a new list, so BodyList is a separate list object from the bill's
            // JX_XSBillBodys sequence.
            BodyList = bill.JX_XSBillBodys.ToList();
            AreChangeNotificationsEnabled();
        }

        public override async void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                // InitForm runs only on the first appearance; IsFirst is cleared after it has been
                // awaited.
                await InitForm();
                IsFirst = false;
            }
            // Both totals are recomputed from BodyList on every appearance. With two lines of
            // quantity 3 and 1.5, InvTypeCount becomes 2 and InvCount becomes 4.5.
            this.InvTypeCount = BodyList.Count();
            this.InvCount = BodyList.Select(s=>s.F_Quantity).Sum();
        }

        private async Task InitForm()
        {

        }

        /// <summary>
        /// Pops this page and then sets true as the result, which the ExecResult callback in
        /// QHMHX_vm checks.
        /// </summary>
        private void CKCmd()
        {
            Navigation_PopAsync();
            SetResult(true);
        }
    }

    public class QHMHX_vm : MX_BaseViewModel<JX_XSBill_Pos>
    {
        [Reactive] public string SearchBar_Text { get; set; }     //搜索条件


        public Command SearchBarCommand => new Command(async () => { await SearchBarCmd(); });

        public override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                IsFirst = false;
            }
        }

        public bool IsFirst = true;
        public QHMHX_vm()
        {
        }

        private async Task SearchBarCmd()
        {
            try
            {
                // Empty or whitespace search text returns before any loading indicator is shown,
                // so no request is sent.
                if (String.IsNullOrWhiteSpace(SearchBar_Text))
                {
                    return;
                }
                UserDialogs.Instance.ShowLoading("正在加载...", MaskType.Clear);
                var oper = new ServerOper();
                PosService.GetJX_XSOrderBillByCode_Params thepara = new PosService.GetJX_XSOrderBillByCode_Params();
                renvilix.modstd.SetBaseParam(thepara);
                thepara.Code = SearchBar_Text;
                var reinfo = await oper.GetJX_XSOrderBillByCode(thepara);
                // Any error code other than OK hides the loading indicator and shows the server's
                // message instead of opening the detail page.
                if (reinfo.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(reinfo.errormsg, "查找订单信息失败");
                    return;
                }
                var posbill = JsonConvert.DeserializeObject<JX_XSBill_Pos>(reinfo.info);
                UserDialogs.Instance.HideLoading();
                // The callback receives the detail page's result; only true pops this page and
                // hands the fetched bill back as this page's result.
                await Navigation_PushAsync(new QHMHX_MX_vm(posbill).ExecResult((re) => {
                    if (re) {
                        Navigation_PopAsync();
                        SetResult(posbill);
                    }
                }));
            }
            catch (Exception ex)
            {
                // Exceptions from the request, the deserialization or the navigation end here; the
                // loading indicator is hidden again before the alert.
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }


    }

    /// <summary>
    /// Lets the user pick a store; its result is the GetStore_Re that was tapped.
    /// </summary>
    public class select_store_vm : MX_BaseViewModel<GetStore_Re>
    {
        [Reactive] public bool isBackAction { get; set; }

        [Reactive]
        public
        ObservableCollection<_TenantInfo>
        StoreSource
        { get; set; }
        public StackLayout stackT { get; set; }
        public List<GetStore_Re> _list { get; set; }

        public Command SelectStoreCommand => new Command<GetStore_Re>(async (store) => { await SelectStoreCmd(store); });

        public override async void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                IsFirst = false;
                // stackT is looked up on the page here, on the first appearance, and InitForm uses
                // it, so InitForm must not run before this line.
                this.stackT = (StackLayout)this.viewPage.FindByName("stackT");
                // A non-empty list passed to the constructor is shown without a server call; a
                // null or empty list leads to a fetch from the server.
                if (this._list != null && this._list.Count > 0)
                {
                    // StoreSource is not cleared on this path; the IsFirst guard keeps it from
                    // being filled twice.
                    StoreSource.AddRange(FormatByStores(this._list));
                    stackT.Children.Clear();
                    foreach (var item in this.StoreSource)
                    {
                        store_list store_List = new store_list();
                        // For TenantID 5 and UnitName A the title reads 帐套：5-【A】.
                        store_List.TenantTitle = "帐套：" + item.TenantID.ToString() + "-【" + item.UnitName + "】";
                        store_List.ItemSource = item.StoreInfo;
                        stackT.Children.Add(store_List);
                    }
                }
                else
                {
                    await InitForm();
                }
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }


        public bool IsFirst = true;
        public select_store_vm(List<GetStore_Re> list = null)
        {
            AreChangeNotificationsEnabled();
            StoreSource = new ObservableCollection<_TenantInfo>();
            this._list = list;
            var acct = renvilix.Global.AccountInfo;
            var user = new DataOper().GetCurr_T_Users(acct.UserID);
            // isBackAction is true only when the current user already has a nonzero TenantID and a
            // non-empty SID.
            if (user.TenantID != 0 && user.SID != Guid.Empty)
            {
                this.isBackAction = true;
            }
            else
            {
                this.isBackAction = false;
            }
        }


        public async Task InitForm()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("获取门店数据");
                // Cleared before the request so that a repeat call replaces the list rather than
                // appending to it.
                StoreSource.Clear();
                PosService.GetStore_Params thepara = new PosService.GetStore_Params();
                renvilix.modstd.SetBaseParam(thepara);
                var oper = new ServerOper();
                var re = await oper.GetStore(thepara);
                if (re.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(re.errormsg);
                    return;
                }
                var lists = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GetStore_Re>>(re.info);
                StoreSource.AddRange(FormatByStores(lists));
                // The tenant views are rebuilt from scratch, one store_list per grouped tenant, in
                // the same way as on the first appearance.
                stackT.Children.Clear();
                foreach (var item in this.StoreSource)
                {
                    store_list store_List = new store_list();
                    store_List.TenantTitle = "帐套：" + item.TenantID.ToString() + "-【" + item.UnitName + "】";
                    store_List.ItemSource = item.StoreInfo;
                    stackT.Children.Add(store_List);
                }
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert(ex.Message);
            }
        }

        /// <summary>
        /// Groups stores by TenantID in first-seen order, and each tenant's UnitName comes from its
        /// first store. For stores (1,a), (2,b), (1,c) the result is tenant 1 with a and c, then
        /// tenant 2 with b.
        /// </summary>
        public List<_TenantInfo> FormatByStores(List<GetStore_Re> list)
        {
            List<_TenantInfo> returnlist = new List<_TenantInfo>();
            foreach (var item in list)
            {
                if(returnlist.Any(a => a.TenantID == item.TenantID) == true)
                {
                    returnlist.First(f => f.TenantID == item.TenantID).StoreInfo.Add(item);
                    continue;
                }
                _TenantInfo ti = new _TenantInfo();
                ti.TenantID = item.TenantID;
                ti.UnitName = item.UnitName;
                ti.StoreInfo = new List<GetStore_Re>();
                ti.StoreInfo.Add(item);
                returnlist.Add(ti);
            }
            return returnlist;
        }


        public async Task SelectStoreCmd(GetStore_Re store)
        {
            try
            {
                // The pop is awaited before SetResult; if navigation throws, the error is shown in
                // an alert and no result is set.
                await Navigation_PopAsync();
                SetResult(store);
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
    }
}

/*
 * Drives a page that lists one tenant's stores and, when the user picks a store, registers this
 * device's connection for that tenant before closing the page and returning the store as the page
 * result. InitForm loads the list on the first OnAppearing and fills StoreSource, which the view
 * binds. SelectStoreCommand runs SelectStoreCmd, which first asks the server whether other users
 * are connected. On "no" it calls SetConnInfo at once; otherwise it pushes a page that shows the
 * existing connections, and that page's callback repeats the same SetConnInfo step. A successful
 * connection ID is written to Global.AccountInfo and to the locally stored user record.
 */
using Acr.UserDialogs;
using renvilix;
using jalravel;
using norsatro;
using norsatro.Models;
using welmerio;
using welmerio.PosService;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// GetStore_Re is the result type: SetResult receives the chosen store.
    /// </summary>
    public class select_tenant_store_vm:selvoro.MX_BaseViewModel< GetStore_Re>
    {
        /// <summary>
        /// Makes InitForm run only on the first OnAppearing, so the store list is not fetched again
        /// each time the page reappears after a pushed page is popped.
        /// </summary>
        public bool IsFirst = true;
        [ReactiveUI.Fody.Helpers.Reactive]
        public bool isBackAction { set; get; }
        [ReactiveUI.Fody.Helpers.Reactive]
        public string reText { set; get; }
        /// <summary>
        /// Tenant whose stores are shown; its TenantID goes into every request made here.
        /// </summary>
        _TenantInfo tenant;
        public select_tenant_store_vm(_TenantInfo _tenant)
            : base()
        {
            this.AreChangeNotificationsEnabled();
            Title = _tenant.UnitName;
            // Created before any load so that InitForm can Clear and Add into the same collection
            // instance.
            StoreSource = new ObservableCollection<GetStore_Re>();
            tenant = _tenant;

            var account = Global.AccountInfo;
            var user = new DataOper().GetCurr_T_Users(account.UserID);
            // The back path is chosen unless the account has at most one tenant and the stored
            // user's SID is the empty Guid. For example, two tenants give isBackAction true
            // whatever the SID, while one tenant with an empty SID gives the re-login label.
            if (!(account._Tenant.Count <= 1 && user.SID.ToString() == Guid.Empty.ToString()))
            {
                isBackAction = true;
                reText = "";
            }
            else
            {
                isBackAction = false;
                reText = "返回登录";
            }
        }


        [ReactiveUI.Fody.Helpers.Reactive]
        public ObservableCollection<GetStore_Re> StoreSource { set; get; }


        public Command SelectStoreCommand
        {
            get
            {
                // Each get builds a new command that wraps SelectStoreCmd.
                return new Command<GetStore_Re>(async (store) =>
                {
                    await this.SelectStoreCmd(store);
                });
            }
        }

        public Command comm_ReLogin
        {
            get
            {
                return new Command(() =>
                {
                    ReLogin();
                });
            }
        }



        public override async void OnAppearing()
        {
            base.OnAppearing();
            // With exactly one tenant and an empty SID on Global.AccountInfo, the back button is
            // hidden. This checks the in-memory account's SID, while the constructor checks the
            // stored user's SID.
            if (Global.AccountInfo._Tenant.Count==1)
            {
                if (Global.AccountInfo.SID.ToString() == Guid.Empty.ToString())
                {
                    NavigationPage.SetHasBackButton(viewPage, false);
                }
            }
            if (IsFirst)
            {
                IsFirst = false;
                await InitForm();
            }
            // InitForm sets isDevChange when the server reports Devices_Change. Because this check
            // runs after the await, a first load that sets the flag logs off within the same call.
            if (isDevChange)
            {
                modstd.LogOff();
            }

        }
        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        public async Task InitForm()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在获取门店");
                GetStore_Params _params = new GetStore_Params();
                renvilix.modstd.SetBaseParam(_params);
                _params.TenantID = tenant.TenantID;

                // The reply carries errcode, errormsg, and info, which on success is a JSON string
                // holding the store list.
                Pos_App_ReInfo RequestPath = await new ServerOper().GetTenant_Store(_params);

                // Devices_Change only sets the flag and hides the loading dialog; no alert is
                // shown, and OnAppearing acts on the flag.
                if (RequestPath.errcode == Pos_App_ErrorCode.Devices_Change)
                {
                    isDevChange = true;
                    UserDialogs.Instance.HideLoading();
                    return;
                }
                else if (RequestPath.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.Alert(RequestPath.errormsg);
                    return;
                }
               var list = JsonConvert.DeserializeObject<List<GetStore_Re>>(RequestPath.info);
                // Clearing and then adding one by one keeps the same bound ObservableCollection,
                // so the view gets change notices rather than a new reference.
                StoreSource.Clear();
                foreach (var re in list)
                {
                    StoreSource.Add(re);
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
        /// Groups a flat store list by TenantID into tenant records, keeping the first-seen order
        /// of tenants and of stores within each tenant; the first store of a tenant supplies its
        /// UnitName. For example, stores with TenantIDs 5, 7, 5 give two tenants: 5 with two stores
        /// and 7 with one. An empty list gives an empty result.
        /// </summary>
        public List<_TenantInfo> FormatByStores(List<GetStore_Re> list)
        {
            List<_TenantInfo> re = new List<_TenantInfo>();
            
            foreach(var r in list)
            {
                if (re.Any(a => a.TenantID == r.TenantID))
                {
                    re.First(a => a.TenantID == r.TenantID).StoreInfo.Add(r);
                }
                else
                {
                    var t = new _TenantInfo();
                    t.TenantID = r.TenantID;
                    t.UnitName = r.UnitName;
                    t.StoreInfo = new List<GetStore_Re>();
                    t.StoreInfo.Add(r);
                    re.Add(t);
                }
            }
            return re;
        }

        /// <summary>
        /// Logs off only when the constructor chose the re-login label; in the back-action case the
        /// command does nothing.
        /// </summary>
        public void ReLogin()
        {
            if (reText == "返回登录")
            {
                modstd.LogOff();
            }
        }

        public async Task SelectStoreCmd(GetStore_Re store)
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在加载");

                Param_Base _params = new Param_Base();
                renvilix.modstd.SetBaseParam(_params);
                _params.TenantID = tenant.TenantID;
                // The answer to IsOtherUserConn for the chosen tenant decides the path: info "no"
                // means connect directly, otherwise info holds a JSON list of existing
                // connections.
                Pos_App_ReInfo re = await new ServerOper().IsOtherUserConn(_params);
                UserDialogs.Instance.HideLoading();
                if (re.errcode != Pos_App_ErrorCode.OK) {
                    await UserDialogs.Instance.AlertAsync(re.errormsg, "错误提示");
                    return;
                }
                if (re.info=="no") {
                    UserDialogs.Instance.ShowLoading("正在加载");

                    LoginConnUserInfo_Params _param = new LoginConnUserInfo_Params();
                    renvilix.modstd.SetBaseParam(_param);
                    _param.isLogin = true;
                    _param.DevID = Commons.GetDevicesID();

                    var currUser = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                    _param.setConn_pwd = currUser.PWD;
                    _param.TenantID = tenant.TenantID;

                    // When the account is already bound to a different, nonzero tenant, the
                    // request clears ConnID and names the old tenant in DelConnTenantID. With
                    // TenantID 0 or the same tenant, these fields keep whatever SetBaseParam set.
                    if (Global.AccountInfo.TenantID!=0 && tenant.TenantID != Global.AccountInfo.TenantID)
                    {
                        _param.ConnID = null;
                        _param.DelConnTenantID = Global.AccountInfo.TenantID;
                    }

                    // The device description travels as a JSON string in DevicesInfo with an empty
                    // ConnID; the server's reply supplies the real connection ID.
                    UserConnInfo _devices = new UserConnInfo
                    {
                        ConnID ="",
                        Manufacturer = Commons.GetManufacturer(),
                        Model = Commons.GetModel(),
                        UserName = Global.AccountInfo.UserName
                    };
                    _devices.LoginTime = DateTime.Now.ToString();
                    _param.DevicesInfo =JsonConvert.SerializeObject(_devices);
                    var rere = await new ServerOper().SetConnInfo(_param);
                    UserDialogs.Instance.HideLoading();
                    if (rere.errcode != Pos_App_ErrorCode.OK)
                    {
                        await UserDialogs.Instance.AlertAsync(rere.errormsg, "错误提示");
                        return;
                    }
                    // The new connection ID is kept both in memory and in the local user row, so
                    // later reads of either one see it.
                    Global.AccountInfo.ConnID = rere.info;
                    //更新  用户信息
                    var _tenant = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                    _tenant.ConnID = rere.info;
                    new DataOper().Update_T_Users(_tenant);
                    
                    // The page is popped first, and then SetResult hands the store to whoever
                    // awaits this page's result.
                    await Navigation_PopAsync();
                    SetResult(store);
                    return;
                }
                
                // Each entry's Infos is itself a JSON UserConnInfo, and its ConnID is taken from
                // the outer entry.
                List<UserConnInfo_Re> act = JsonConvert.DeserializeObject<List<UserConnInfo_Re>>(re.info);
                List< UserConnInfo> actView = new List<UserConnInfo>();
                foreach (var addact in act) {
                    var actview = JsonConvert.DeserializeObject<UserConnInfo>(addact.Infos);
                    actview.ConnID = addact.ConnID;
                    actView.Add(actview);
                }
                // infos[0] picks the follow-up page: "loginuser_exist" shows LoginChange_vm, and
                // anything else shows LoginUserLimit_vm. Both callbacks repeat the direct path's
                // connection step with the same parameters.
                if (re.infos[0] == "loginuser_exist")
                {
                    
                    await modstd.My_FNPage.PushAsync(new LoginChange_vm(actView).ExecResult(async (connInfo) => {
                        // A null connInfo leaves the connection and the page unchanged and shows
                        // nothing.
                        if (connInfo != null) {
                            // This callback runs after SelectStoreCmd has already returned, so it
                            // needs its own try/catch; the outer catch no longer covers it.
                            try {
                            UserDialogs.Instance.ShowLoading("正在登录");
                            LoginConnUserInfo_Params _param = new LoginConnUserInfo_Params();
                            renvilix.modstd.SetBaseParam(_param);
                            _param.isLogin = true;
                            _param.DevID = Commons.GetDevicesID();

                            var currUser = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                            _param.setConn_pwd = currUser.PWD;
                            
                            _param.TenantID = tenant.TenantID;

                            if (Global.AccountInfo.TenantID != 0 && tenant.TenantID != Global.AccountInfo.TenantID)
                            {
                                _param.ConnID = null;
                                _param.DelConnTenantID = Global.AccountInfo.TenantID;
                            }
                            UserConnInfo _devices = new UserConnInfo
                            {
                                ConnID = "",
                                Manufacturer = Commons.GetManufacturer(),
                                Model = Commons.GetModel(),
                                UserName = Global.AccountInfo.UserName,
                                LoginTime = DateTime.Now.ToString()
                            };
                            _param.DevicesInfo = JsonConvert.SerializeObject(_devices);
                            var rere = await new ServerOper().SetConnInfo(_param);
                            UserDialogs.Instance.HideLoading();
                            if (rere.errcode != Pos_App_ErrorCode.OK)
                            {
                                await UserDialogs.Instance.AlertAsync(rere.errormsg, "错误提示");
                                return;
                            }
                            Global.AccountInfo.ConnID = rere.info;
                            var _tenant = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                            _tenant.ConnID = rere.info;
                            new DataOper().Update_T_Users(_tenant);
                            await Navigation_PopAsync();
                            SetResult(store);
                            }
                            catch (Exception ex)
                            {
                                UserDialogs.Instance.HideLoading();
                                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
                            }
                        }
                        }
                    ));
                    return;
                }

                await modstd.My_FNPage.PushAsync(new LoginUserLimit_vm(actView,tenant.TenantID).ExecResult(async (result) =>
                {
                    // Only the exact string "true" goes on to connect; any other result leaves the
                    // connection and the page as they are.
                    if (result == "true")
                    {
                        // Like the other callback, this runs after the method has returned and so
                        // catches its own failures.
                        try {
                        UserDialogs.Instance.ShowLoading("正在登录");
                        LoginConnUserInfo_Params _param = new LoginConnUserInfo_Params();
                        renvilix.modstd.SetBaseParam(_param);
                        _param.isLogin = true;
                        _param.DevID = Commons.GetDevicesID();

                        var currUser = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                        _param.setConn_pwd = currUser.PWD;

                        _param.TenantID = tenant.TenantID;

                        if (Global.AccountInfo.TenantID != 0 && tenant.TenantID != Global.AccountInfo.TenantID)
                        {
                            _param.ConnID = null;
                            _param.DelConnTenantID = Global.AccountInfo.TenantID;
                        }
                        UserConnInfo _devices = new UserConnInfo
                        {
                            ConnID = "",
                            Manufacturer = Commons.GetManufacturer(),
                            Model = Commons.GetModel(),
                            UserName = Global.AccountInfo.UserName,
                            LoginTime = DateTime.Now.ToString()
                        };
                        _param.DevicesInfo = JsonConvert.SerializeObject(_devices);
                        var rere = await new ServerOper().SetConnInfo(_param);
                        UserDialogs.Instance.HideLoading();
                        if (rere.errcode != Pos_App_ErrorCode.OK)
                        {
                            await UserDialogs.Instance.AlertAsync(rere.errormsg, "错误提示");
                            return;
                        }
                        Global.AccountInfo.ConnID = rere.info;
                        var _tenant = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                        _tenant.ConnID = rere.info;
                        new DataOper().Update_T_Users(_tenant);
                        await Navigation_PopAsync();
                        SetResult(store);
                        }
                        catch (Exception ex)
                        {
                            UserDialogs.Instance.HideLoading();
                            await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
                        }
                    }
                }));

            }
            catch(Exception ex)
            {
                // Hides any loading dialog still shown and reports the message. This covers
                // failures before a follow-up page is pushed, including deserializing re.info or
                // reading infos.
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
    }
}

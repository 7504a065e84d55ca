/*
 * Shows the tenants available to the signed-in account and handles the choice of one. TenantSource
 * is filled from a list passed to the constructor or, if none was given, from the server on first
 * appearance. Choosing a tenant first asks the server whether other users are connected to it. If
 * none are, the store picker opens, and the store chosen there becomes this view model's result.
 * If connections exist, the user goes through LoginChange_vm or LoginUserLimit_vm before reaching
 * the store picker. The constructor also checks the local user record to decide whether the
 * back-to-login action is offered.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using norsatro;
using norsatro.Models;
using selvoro;
using Xamarin.Forms;
using welmerio;
using welmerio.PosService;
using jalravel;
using Acr.UserDialogs;
using renvilix;
using ReactiveUI.Fody.Helpers;
using System.Linq;


namespace lanreren.Views
{
    public class select_tenant_vm : MX_BaseViewModel<GetStore_Re>
    {
        /// <summary>
        /// Tenants supplied by the caller. When this is null or empty, OnAppearing fetches the
        /// tenants from the server instead.
        /// </summary>
        private List<_TenantInfo> _tenants = null;

        /// <summary>
        /// Cleared at the start of the first OnAppearing, so tenants are loaded only once per
        /// instance.
        /// </summary>
        public bool IsFirst = true;

        public select_tenant_vm(List<_TenantInfo> tenants = null)
        {
            this.AreChangeNotificationsEnabled();
            TenantSource = new ObservableCollection<_TenantInfo>();
            _tenants = tenants;


            var acc = Global.AccountInfo;


            //如果根据ID和授权用户匹配到的记录申请的用户id不是0，则获取授权码默认值，不能返回。
            T_Users t = new DataOper().GetCurr_T_Users(acc.UserID);

            // A local user with a nonzero TenantID and a non-empty SID counts as already
            // authorized. isBackAction is set and reText is left empty, so ReLogin does nothing.
            if (t.TenantID != 0 && t.SID.ToString() != Guid.Empty.ToString())
            {
                isBackAction = true;
                reText = "";
                //授权过,这个时候限制返回按钮
                return;
            }

            // Otherwise reText gets the exact string that ReLogin compares against, which enables
            // logging off from this page.
            isBackAction = false;
            reText = "返回登录";
            //授权过，同时授权用户名跟当前资料不相符，错误，没必要限制返回按钮
        }

        [Reactive]
        public bool isBackAction { get; set; }
        [Reactive]
        public string reText { get; set; }
        [Reactive]
        public ObservableCollection<_TenantInfo> TenantSource { get; set; }


        /// <summary>
        /// Expression-bodied, so each read of the property builds a new Command instance.
        /// </summary>
        public Command SelectTenantCommand => new Command<_TenantInfo>(async (_TenantInfo tenant) =>
        {
            await SelectTenantCmd(tenant);
        }
        );

        public Command comm_ReLogin => new Command(() =>
        {
            ReLogin();
        }
);

        public override async void OnAppearing()
        {
            base.OnAppearing();

            // An account with no tenant yet gets no back button in the navigation bar on this
            // page.
            if (Global.AccountInfo.TenantID == 0)
            {
                NavigationPage.SetHasBackButton(viewPage, false);
            }


            if (IsFirst)
            {
                IsFirst = false;

                // The supplied list is copied into TenantSource instead of calling the server. It
                // is used only on first appearance.
                if (_tenants != null && _tenants.Count > 0)
                {
                    TenantSource.Clear();
                    foreach (_TenantInfo item in _tenants)
                    {
                        TenantSource.Add(item);
                    }
                }
                else
                    await InitForm();

            }

            // InitForm sets isDevChange when the server reports Devices_Change. Because this check
            // runs after the load, a device change found during loading logs the user off on this
            // same appearance.
            if (isDevChange)
            {
                //设备发生变化了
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
                UserDialogs.Instance.ShowLoading("正在获取帐套");

                GetStore_Params pars = new GetStore_Params();
                modstd.SetBaseParam(pars);

                Pos_App_ReInfo result = await new ServerOper().GetTenant(pars);
                // A device change is handled before the generic error check and shows no alert.
                // OnAppearing then performs the log-off.
                if (result.errcode == Pos_App_ErrorCode.Devices_Change)
                {
                    isDevChange = true;

                    UserDialogs.Instance.HideLoading();
                    //设备发生变化了

                    return;
                }

                if (result.errcode != 0)
                {
                    UserDialogs.Instance.HideLoading();
                    // This alert is not awaited, so the method returns while the message is still
                    // showing.
                    UserDialogs.Instance.Alert(result.errormsg);
                    return;
                }


                List<_TenantInfo> tenantList = JsonConvert.DeserializeObject<List<_TenantInfo>>(result.info);

                // The collection is cleared and refilled in place, so bindings to TenantSource
                // keep the same instance.
                TenantSource.Clear();

                foreach (var item in tenantList)
                {
                    TenantSource.Add(item);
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
        /// 将GetStoreByClient的结果作为参考，生成租户和店铺的列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<_TenantInfo> FormatByStores(List<GetStore_Re> list)
        {
            // Groups stores by TenantID, keeping the first-seen order of tenants and of the stores
            // within each tenant. Example: stores A(T1), B(T2), C(T1) give T1 with [A, C], then T2
            // with [B]. UnitName comes from each tenant's first store. An empty input gives an
            // empty list.
            List<_TenantInfo> rev = new List<_TenantInfo>();
            foreach (var item in list)
            {
                if (rev.Any(a => a.TenantID == item.TenantID))
                {
                    rev.First(f => f.TenantID == item.TenantID).StoreInfo.Add(item);
                }
                else
                {
                    _TenantInfo tenant = new _TenantInfo();
                    tenant.TenantID = item.TenantID;
                    tenant.UnitName = item.UnitName;
                    tenant.StoreInfo = new List<GetStore_Re>();
                    tenant.StoreInfo.Add(item);
                    rev.Add(tenant);
                }
            }
            return rev;
        }

        public void ReLogin()
        {
            // Acts only when the constructor's authorization check did not pass and it set this
            // text.
            if (reText == "返回登录")
            {
                modstd.LogOff();
            }
        }

        public async Task SelectTenantCmd(_TenantInfo tenant)
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在加载");

                //查看帐套下是否已存在账号
                Param_Base pb = new Param_Base();
                modstd.SetBaseParam(pb);
                // Base parameters are filled first, then TenantID is overwritten with the selected
                // tenant so the check runs against that tenant.
                pb.TenantID = tenant.TenantID;
                Pos_App_ReInfo isotherresult = await new ServerOper().IsOtherUserConn(pb);

                if (isotherresult.errcode != Pos_App_ErrorCode.OK)
                {
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync(isotherresult.errormsg, "错误提示");
                    return;
                }


                //未读取到连接中的账号
                if (isotherresult.info == "no")
                {
                    UserDialogs.Instance.HideLoading();
                    // The store page's callback pops that page first and then calls SetResult with
                    // the chosen store.
                    await Navigation_PushAsync(new select_tenant_store_vm(tenant).ExecResult(async (GetStore_Re re) =>
                    {
                        await Navigation_PopAsync();
                        SetResult(re);
                    }));
                }
                else
                {
                    //读取到连接中的账号
                    //需要将连接的账号连接透传下去。同时给选择进来的账号进行授权连接
                    var other = JsonConvert.DeserializeObject<List<UserConnInfo_Re>>(isotherresult.info);
                    List<UserConnInfo> users = new List<UserConnInfo>();

                    foreach (UserConnInfo_Re item in other)
                    {
                        // Each entry's Infos is a JSON string of a UserConnInfo. The wrapper's
                        // ConnID then overwrites whatever Infos contained.
                        UserConnInfo userConn = JsonConvert.DeserializeObject<UserConnInfo>(item.Infos);
                        userConn.ConnID = item.ConnID;
                        users.Add(userConn);
                    }

                    // infos[0] chooses the next page: LoginChange_vm for "loginuser_exist",
                    // LoginUserLimit_vm for any other value. An empty infos throws here and ends
                    // in the catch alert.
                    if (isotherresult.infos[0] == "loginuser_exist")
                    {
                        //5-5，已存在相同的账号登录信息
                        await modstd.My_FNPage.PushAsync(new LoginChange_vm(users).ExecResult(async (UserConnInfo reex) =>
                        {
                            // A null choice sends no connection request and leaves the user where
                            // they are.
                            if (reex == null)
                            {
                                return;
                            }

                            UserDialogs.Instance.ShowLoading("正在登录");

                            LoginConnUserInfo_Params para = new LoginConnUserInfo_Params();
                            modstd.SetBaseParam(para);

                            //表示没有连接需要连接
                            para.isLogin = false;
                            para.DevID = Commons.GetDevicesID();
                            //取得用户授权码的值
                            T_Users userT = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                            // The password from the local user record is sent as setConn_pwd.
                            para.setConn_pwd = userT.PWD;

                            // ConnID names the existing connection that was picked on the
                            // LoginChange_vm page.
                            para.ConnID = reex.ConnID;
                            para.TenantID = tenant.TenantID;

                            //获取当前设备信息
                            UserConnInfo currInfo = new UserConnInfo()
                            {
                                ConnID = "",
                                Manufacturer = Commons.GetManufacturer(),
                                Model = Commons.GetModel(),
                                UserName = Global.AccountInfo.UserName,
                                LoginTime = DateTime.Now.ToString()
                            };

                            // The current device is described with an empty ConnID and sent as
                            // JSON in DevicesInfo.
                            para.DevicesInfo = JsonConvert.SerializeObject(currInfo);

                            Pos_App_ReInfo isOtherResult = await new ServerOper().SetConnInfo(para);

                            UserDialogs.Instance.HideLoading();

                            if (isOtherResult.errcode != Pos_App_ErrorCode.OK)
                            {
                                await UserDialogs.Instance.AlertAsync(isOtherResult.errormsg, "错误提示");
                            }
                            else
                            {
                                // On success the whole selection runs again from the top, so
                                // IsOtherUserConn is asked again before the store picker can open.
                                await SelectTenantCmd(tenant);
                            }

                        }));
                    }
                    else
                    {
                        await modstd.My_FNPage.PushAsync(new LoginUserLimit_vm(users, tenant.TenantID).ExecResult(async (string re) =>
                        {
                            // Only the exact string "true" continues to the store picker. Any
                            // other result leaves the user on this page.
                            if (re == "true")
                            {
                                //继续流程
                                //发送重新连接请求，并且刷新店铺列表



                                await Navigation_PushAsync(new select_tenant_store_vm(tenant).ExecResult(async (GetStore_Re reload) =>
                                {
                                    await Navigation_PopAsync();
                                    SetResult(reload);
                                }));
                            }

                        }));

                    }
                }

                // Reached after the pushes in the else branches, so the loading indicator is
                // hidden even on paths that did not hide it earlier.
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

    }
}

/*
 * Two view models deal with other connections to the same account. LoginChange_vm lists the
 * connection entries it is given and reports the one the user taps as its result after popping
 * itself. LoginUserLimit_vm lists a tenant's connections, releases a tapped one through
 * SetConnInfo, and on login asks the server whether other users are connected. If none are, it
 * pops and reports "true". Otherwise it parses the returned connections and either pushes a
 * LoginChange_vm to pick one to release or shows them in its own list. Both guard their commands
 * against re-entry with boolean flags cleared on each completion and failure path.
 */
using System;
using System.Collections.Generic;
using ReactiveUI.Fody.Helpers;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using norsatro.Models;
using selvoro;
using welmerio;
using Acr.UserDialogs;
using norsatro;
using renvilix;
using Newtonsoft.Json;

namespace lanreren.Views
{
    public class LoginChange_vm : MX_BaseViewModel<UserConnInfo>
    {
        /// <summary>
        /// Makes OnAppearing copy the constructor's list only once, so later appearances keep the
        /// collection as it stands.
        /// </summary>
        public bool IsFirst = true;
        [Reactive]
        public ObservableCollection<UserConnInfo> ConnInfos { get; set; }


        List<UserConnInfo> _infos;

        /// <summary>
        /// A new Command is built on each read of the property; each one forwards the tapped entry
        /// to SelectOffLineCmd.
        /// </summary>
        public Command SelectCommand
        {
            get => new Command<UserConnInfo>(
                async (user) =>
                {
                    await SelectOffLineCmd(user);
                });
        }

        /// <summary>
        /// The list is only stored here; ConnInfos stays empty until the first OnAppearing copies
        /// it in.
        /// </summary>
        public LoginChange_vm(List<UserConnInfo> infos)
        {
            AreChangeNotificationsEnabled();
            ConnInfos = new ObservableCollection<UserConnInfo>();

            _infos = infos;
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                IsFirst = false;
                // A null or empty list leaves ConnInfos empty.
                if (_infos != null && _infos.Count > 0)
                {
                    ConnInfos.Clear();

                    foreach (var item in _infos)
                    {
                        ConnInfos.Add(item);
                    }
                }
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
            
            // These are the only two SetResult calls, so leaving the page without a selection
            // reports null.
            SetResult(null);
        }

        /// <summary>
        /// Static, so it is shared by every instance; it is true while a selection is being handled
        /// and is cleared on both success and exception.
        /// </summary>
        public static bool isPageRe = false;

        bool isSelect = false;
        public async Task SelectOffLineCmd(UserConnInfo user) {
            isPageRe = true;
            try
            {
                // Drops repeated taps while one selection is still popping the page.
                if (isSelect) return;
                isSelect = true;

                // The page is popped first and the tapped entry is reported afterwards.
                await Navigation_PopAsync();
                SetResult(user);

                isSelect = false;
                isPageRe = false;
            }
            catch (Exception ex)
            {
                // Clearing both flags here lets the user tap again after a failed pop or result.
                isSelect = false;
                isPageRe = false;

                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

    }

    public class LoginUserLimit_vm : MX_BaseViewModel<string>
    {
        public bool IsFirst = true;
        [Reactive]
        public ObservableCollection<UserConnInfo> ConnInfos { get; set; }


        List<UserConnInfo> _infos;
        /// <summary>
        /// Copied into every request this view model sends, both on release and on login.
        /// </summary>
        long tenantID;

        public Command SelectCommand
        {
            get => new Command<UserConnInfo>(
                async (user) =>
                {
                    await SelectOffLineCmd(user);
                });
        }
        public Command LoginCommand
        {
            get => new Command(
                async () =>
                {
                    await LoginCmd();
                });
        }

        public LoginUserLimit_vm(List<UserConnInfo> infos,long TenantID)
        {
            AreChangeNotificationsEnabled();
            ConnInfos = new ObservableCollection<UserConnInfo>();

            _infos = infos;
            tenantID = TenantID;
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirst)
            {
                IsFirst = false;
                if (_infos != null && _infos.Count > 0)
                {
                    ConnInfos.Clear();

                    foreach (var item in _infos)
                    {
                        ConnInfos.Add(item);
                    }
                }
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();

            SetResult(null);
        }

        bool isSelect = false;
        bool isLogin = false;
        /// <summary>
        /// Releases one listed connection. It fills LoginConnUserInfo_Params with the base
        /// parameters, isLogin false, this device's ID, the current user's stored password, the
        /// entry's ConnID and the tenant, then removes the entry only if the server answers OK.
        /// </summary>
        public async Task SelectOffLineCmd(UserConnInfo user)
        {
            try
            {
                if (isSelect) return;
                isSelect = true;

                UserDialogs.Instance.ShowLoading("正在执行中");
                PosService.LoginConnUserInfo_Params p = new PosService.LoginConnUserInfo_Params();
                modstd.SetBaseParam(p);
                p.isLogin = false;
                p.DevID = Commons.GetDevicesID();
                // The password comes from local data for the current UserID. A null return would
                // throw at PWD and end in the catch block.
                var oldPwd = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                p.setConn_pwd = oldPwd.PWD;
                p.ConnID = user.ConnID;
                p.TenantID = tenantID;
                // Describes this device, with ConnID left empty. LoginTime uses
                // DateTime.Now.ToString, so its format follows the current culture.
                UserConnInfo infos = new UserConnInfo
                {
                    ConnID = "",
                    Manufacturer = Commons.GetManufacturer(),
                    Model = Commons.GetModel(),
                    UserName = Global.AccountInfo.UserName,
                    LoginTime = DateTime.Now.ToString()
                };
                p.DevicesInfo = JsonConvert.SerializeObject(infos);
                var re = await new ServerOper().SetConnInfo(p);
                UserDialogs.Instance.HideLoading();
                // On a server error the entry stays listed and the flag is cleared so the release
                // can be retried.
                if (re.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    isSelect = false;
                    await UserDialogs.Instance.AlertAsync(re.errormsg, "错误提示");
                    return;
                }
                ConnInfos.Remove(user);
                isSelect = false;
            }
            catch (Exception ex)
            {
                isSelect = false;
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// 点击登录
        /// </summary>
        public async Task LoginCmd()
        {
            try
            {
                if (isLogin) return;
                isLogin = true;

                UserDialogs.Instance.ShowLoading("正在登录");
                PosService.Param_Base p= new PosService.Param_Base();
                modstd.SetBaseParam(p);p.TenantID = tenantID;
                var re = await new ServerOper().IsOtherUserConn(p);

                
                UserDialogs.Instance.HideLoading();
                if (re.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    isLogin = false;
                    await UserDialogs.Instance.AlertAsync(re.errormsg, "错误提示");
                    return;
                }
                // With no other connection the login can go ahead: this page pops and reports
                // "true" to its caller.
                if (re.info == "no")
                {
                    await Navigation_PopAsync();
                    SetResult("true");
                }
                else
                {
                    // Each record's Infos is itself JSON for a UserConnInfo. ConnID is copied from
                    // the outer record because the stored description has an empty ConnID. For
                    // example, outer ConnID "c1" with an inner ConnID "" gives an entry with
                    // ConnID "c1".
                    List<UserConnInfo_Re> aa = JsonConvert.DeserializeObject<List<UserConnInfo_Re>>(re.info);
                    List<UserConnInfo> bb = new List<UserConnInfo>();
                    foreach (var item in aa)
                    {

                        var valueObj = JsonConvert.DeserializeObject<UserConnInfo>(item.Infos);
                        valueObj.ConnID = item.ConnID;
                        bb.Add(valueObj);
                    }

                    // Reads the first element of re.infos. An empty or null array throws here and
                    // is handled by the catch block below.
                    if (re.infos[0]== "loginuser_exist")
                    {
                        await modstd.My_FNPage.PushAsync(new LoginChange_vm(bb).ExecResult(
                 async (selected) =>
                 {
                     //将自己的账套设置为当前账套

                     if (selected != null)
                     {
                         // Sends the same release request as SelectOffLineCmd for the picked
                         // entry, but does not change ConnInfos or use the isSelect flag. A null
                         // pick does nothing.
                         UserDialogs.Instance.ShowLoading("正在执行中");
                         PosService.LoginConnUserInfo_Params p1 = new PosService.LoginConnUserInfo_Params();
                         modstd.SetBaseParam(p1);
                         p1.isLogin = false;
                         p1.DevID = Commons.GetDevicesID();
                         var oldPwd = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                         p1.setConn_pwd = oldPwd.PWD;
                         p1.ConnID = selected.ConnID;
                         p1.TenantID = tenantID;
                         UserConnInfo infos = new UserConnInfo
                         {
                             ConnID = "",
                             Manufacturer = Commons.GetManufacturer(),
                             Model = Commons.GetModel(),
                             UserName = Global.AccountInfo.UserName,
                             LoginTime = DateTime.Now.ToString()
                         };
                         p1.DevicesInfo = JsonConvert.SerializeObject(infos);
                         var re1 = await new ServerOper().SetConnInfo(p1);
                         UserDialogs.Instance.HideLoading();
                         if (re1.errcode != PosService.Pos_App_ErrorCode.OK)
                         {
                             await UserDialogs.Instance.AlertAsync(re1.errormsg, "错误提示");
                         }
                     }
                 }));

                    }
                    else
                    {
                        // Shows the connections in this page instead, so the user can release them
                        // with SelectCommand and then press login again.
                        ConnInfos.Clear();

                        foreach (var item in bb)
                        {
                            ConnInfos.Add(item);
                        }
                    }
                }

                // Cleared in both branches once the push or list refresh has finished.
                isLogin = false;
            }
            catch (Exception ex)
            {
                // Clears the flag and hides any loading dialog left open, so a failed login can be
                // retried.
                isLogin = false;
                UserDialogs.Instance.HideLoading();
                await UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
    }
}

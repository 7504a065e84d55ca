using Acr.UserDialogs;
using renvilix;
using jalravel;
using selvoro;
using quadatia;
using lanreren.Views;
using norsatro;
using norsatro.Models;
using welmerio;
using welmerio.PosService;
using Newtonsoft.Json;
using OxyPlot.Xamarin.Forms;
using Plugin.Media;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;


using selvelin;
namespace lanreren
{
    public class modstd
    {

        public static mx_NavigationPage My_FNPage
        {
            get { return (mx_NavigationPage)Xamarin.Forms.Application.Current.MainPage; }
        }

        public static MainPage My_MPage { get; set; }

        public static void SetBaseParam(Param_Base param) => renvilix.modstd.SetBaseParam(param);
        public static Task<AccountInfo> ValiteLogin(string userCode, string pwd, string devid) => renvilix.modstd.ValiteLogin(userCode, pwd, devid);

        public static void InitApp()
        {
            My_MPage = new MainPage();
            Xamarin.Forms.Application.Current.MainPage = new mx_NavigationPage(My_MPage);


            Global.isLogin = false;
            Global.AccountInfo = null;

            //初始化弹框
            AlertConfig.DefaultOkText = "确定";
            if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                UserDialogs.Instance.ShowLoading("正在初始化", Acr.UserDialogs.MaskType.Black);

            //初始化数据库
            DBConfig.InitDB();

            //判断是判断登录或登录页
            CheckLogin();
        }


        public static async void CheckLogin()
        {
            ServerOper.isTY = false;
            DataOper dop = new DataOper();
            List<T_Users> listUer = dop.Get_T_Users();
            T_Users curUser = listUer.Where(f => f.isCurrent == true).OrderByDescending(o => o.LastLoginTime).FirstOrDefault();

            Views.login_page lp = null;
            if (curUser == null)
            {
                lp = new Views.login_page();
            }
            else
            {

                if (!curUser.isAutoLogin)
                    lp = new Views.login_page(curUser.UserCode);
                else
                { 
                    if (!Check_network())
                    {
                        await My_FNPage.PushAsync(new Views.login_page(curUser.UserCode));
                        return;
                    }

                    isPwdLogin = false;
                    //自动登录
                    if (curUser.TenantID == 803 & curUser.UserCode == "MXTY-003")
                    {
                        #region  体验账户登录
                        List<string> lstr1 = new List<string>();
                        lstr1.Add("{\"TenantID\":803,\"STenantName\":\"体验帐套\",\"UnitName\":\"财务版通用行业体验帐套\",\"StoreInfo\":null}");
                        List<string> lstr2 = new List<string>();

                        lstr2.Add("{\"TenantID\":803,\"UnitName\":\"体验帐套\",\"CorpID\":\"0b020ad3-02f4-4917-8b5a-7ba6a9bb6d3f\",\"PID\":null,\"UserID\":\"6fe2ee8f-4e0f-499a-b511-981f2022028e\",\"UserCode\":\"MXTY-003\",\"UserName\":\"体验员\",\"SName\":\"总店\",\"SID\":\"35c3808e-9a8f-421d-95ec-91bba6ee7c14\",\"WHID\":\"d9c1fea2-d5bb-442a-9f84-dcd32a203a0c\",\"isHBX\":false,\"isSSMD\":false}");
                        lstr2.Add("{\"TenantID\":803,\"UnitName\":\"体验帐套\",\"CorpID\":\"0b020ad3-02f4-4917-8b5a-7ba6a9bb6d3f\",\"PID\":null,\"UserID\":\"6fe2ee8f-4e0f-499a-b511-981f2022028e\",\"UserCode\":\"MXTY-003\",\"UserName\":\"体验员\",\"SName\":\"巴黎\",\"SID\":\"52486ab2-6e90-42a7-9e76-b21a974543b4\",\"WHID\":\"ee6a44de-fd3d-40a1-82b8-b850919e6b04\",\"isHBX\":false,\"isSSMD\":false}");


                        AccountInfo ui = new AccountInfo();
                        ui.TenantID = 803;
                        ui.CorpID = Guid.Parse("0b020ad3-02f4-4917-8b5a-7ba6a9bb6d3f");
                        ui.UserID = Guid.Parse("6fe2ee8f-4e0f-499a-b511-981f2022028e");
                        ui.UserCode = "MXTY-003";
                        ui.UserName = "体验员";
                        ui.ConnID = curUser.ConnID;
                        ui.SID = Guid.Parse("35c3808e-9a8f-421d-95ec-91bba6ee7c14");
                        ui.WHID = Guid.Parse("d9c1fea2-d5bb-442a-9f84-dcd32a203a0c");
                        ui._Tenant = lstr1;
                        ui._Store = lstr2;

                        ServerOper.isTY = true;
                        Login_SetSuccess(ui, "", true);
                        return;
                        #endregion
                    }
                    else
                    {
                        #region  非体验账户登录

                        AccountInfo ret = await renvilix.modstd.ValiteLogin(curUser.UserCode, curUser.PWD, null);
                        if (ret == null || ret.hasError)
                            lp = new Views.login_page(curUser.UserCode);
                        else
                        {
                            Login_SetSuccess(ret, curUser.PWD, true);
                            return;
                        }
                        #endregion
                    }
                    
                }
            }

            if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                UserDialogs.Instance.HideLoading();

            await My_FNPage.PushAsync(lp);
        }

        public static void Login_SetSuccess(AccountInfo acinfo, string pwd,bool isNeedIdenf=false)
        {
            Global.AccountInfo = acinfo;
            Global.AccountInfo.DevicesID = Views.Commons.GetDevicesID();

            T_Users curUserEntity = new T_Users
            {
                UserID = acinfo.UserID,
                UserCode = acinfo.UserCode,
                PWD = pwd,
                isAutoLogin = true,
                isCurrent = true,
                LastLoginTime = DateTime.Now
            };

            //保存登录账户
            DataOper dop = new DataOper();
            dop.Update_T_Users_WhenLogin(curUserEntity);
            dop.ReConn();

            T_Users curU = dop.GetCurr_T_Users(acinfo.UserID);
            Global.isYZ_SS = curU.isYZ_SS;
            Global.isYZ_ZW = curU.isYZ_ZW;

            dop.ReConn();

            //保存登录日志
            T_ActLogs actLog = new T_ActLogs
            {
                id = Guid.NewGuid(),
                UserID = acinfo.UserID,
                UserCode = acinfo.UserCode,
                DateTime = DateTime.Now,
                Action = "登录",
                Logs = acinfo.Login_Logs
            };
            dop.SaveActLog(actLog);

            //初始化阿里云推送
            try
            {
                Task task2 = new Task(() =>
                {
                    DependencyService.Get<IAliCloudPush>().InitCloudChannel();
                });
                task2.Start();
                task2.ContinueWith(t =>
                {
                    var y1 = task2.Exception;
                });
            }
            catch (Exception ex3)
            {
                var m3 = ex3.Message;
            } 

            if (isNeedIdenf)
                CheckIdenfy(() => { InitMain(); });
            else
                InitMain();
        }


        public static void CheckIdenfy(Action callback)
        {
            //隐私检查 
            modstd.My_FNPage.PopAsync();
            if (Global.isYZ_SS | Global.isYZ_ZW)
            {
                if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                    UserDialogs.Instance.HideLoading();

                var optype = zwlock_opertype.all;
                if (Global.isYZ_SS && Global.isYZ_ZW)
                    optype = zwlock_opertype.all;
                else if (Global.isYZ_SS)
                    optype = zwlock_opertype.justss;
                else if (Global.isYZ_ZW)
                    optype = zwlock_opertype.justzw;

                zwlock_page zp = new zwlock_page(optype, (issuc) =>
                {
                    if (issuc)
                        callback.Invoke();
                });
                Xamarin.Forms.NavigationPage.SetHasNavigationBar(zp, false);
                zp.Title = "验证解锁";
                modstd.My_FNPage.PushAsync(zp);
            }
            else
                callback.Invoke();
        }


        /// <summary>
        /// 解决大于1店铺的问题，暂时可以不用
        /// </summary>
        public static void InitMain_bf()
        {
            My_FNPage.PopAsync();

            AccountInfo ui = Global.AccountInfo;

            bool isSelect = true;
            DataOper dop = new DataOper();
            //检查是否异常退出未清除店铺
            T_Users user = dop.GetCurr_T_Users(ui.UserID);
            if (user.TenantID != 0 && user.SID != Guid.Empty)
            {
                ui.TenantID = user.TenantID;
                ui.CorpID = user.CorpID;
                ui.PID = user.PID;
                ui.SID = user.SID;
                ui.SName = user.SName;
                isSelect = false;
            }

            if (ui._Store.Count > 1)
                lanreren.Views.home_vm._isShowSetStore = true;
            else
                lanreren.Views.home_vm._isShowSetStore = false;

            if (ui._Store.Count > 1 & isSelect)
            {
                //动态获取所有店铺信息
                List<GetStore_Re> gsinfo = new List<GetStore_Re>();
                foreach (string v in ui._Store)
                {
                    gsinfo.Add(renvilix.CommonTools.ObjectFromJson<GetStore_Re>(v));
                }

                UserDialogs.Instance.HideLoading();
                My_FNPage.PushAsync(new select_store_vm(gsinfo).ExecResult(re =>
                {
                    if (re != null)
                    {
                        ui.TenantID = re.TenantID;
                        ui.CorpID = re.CorpID;
                        ui.PID = re.PID;
                        ui.MinDis = 0;
                        ui.s_Auths = "";
                        ui.SID = re.SID;
                        ui.SName = re.SName;

                        user.TenantID = re.TenantID;
                        user.CorpID = re.CorpID;
                        user.PID = re.PID;
                        user.SID = re.SID;
                        user.SName = re.SName;
                        new DataOper().Update_T_Users(user);

                        if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                            UserDialogs.Instance.ShowLoading("正在初始化", Acr.UserDialogs.MaskType.Black);

                        My_MPage.InitMain();

                        if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                            UserDialogs.Instance.HideLoading();

                    }
                }));
            }
            else
            {
                if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                    UserDialogs.Instance.ShowLoading("正在初始化", Acr.UserDialogs.MaskType.Black);

                My_MPage.InitMain();
                if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                    UserDialogs.Instance.HideLoading();

            }

        }

        public static async void InitMain()
        {
            await My_FNPage.PopAsync();

            //默认无选择
            AccountInfo ui = Global.AccountInfo;
            bool isSelect = true;
            DataOper dop = new DataOper();
            //检查是否异常退出未清除店铺
            T_Users user = dop.GetCurr_T_Users(ui.UserID);
            if (user.TenantID != 0 && user.SID != Guid.Empty)
            {
                ui.TenantID = user.TenantID;
                ui.CorpID = user.CorpID;
                ui.PID = user.PID;
                ui.SID = user.SID;
                ui.SName = user.SName;
                ui.ConnID = user.ConnID;
                isSelect = false;
            }

            if (ui._Tenant.Count > 1)
                lanreren.Views.home_vm._isShowSetStore = true;
            else if (ui._Store.Count > 1)
                lanreren.Views.home_vm._isShowSetStore = true;
            else
                lanreren.Views.home_vm._isShowSetStore = false;

            if (ui._Tenant.Count > 1 & isSelect)
            {
                //动态获取所有帐套的信息 ui._tenant
                List<_TenantInfo> tlist = new List<_TenantInfo>();
                foreach (string v in ui._Tenant)
                {
                    tlist.Add(CommonTools.ObjectFromJson<_TenantInfo>(v));
                }

                UserDialogs.Instance.HideLoading();
                await My_FNPage.PushAsync(new select_tenant_vm(tlist).ExecResult(re =>
                {
                    if (re != null)
                    {
                        ui.TenantID = re.TenantID;
                        ui.CorpID = re.CorpID;
                        ui.PID = re.PID;
                        ui.MinDis = 0;
                        ui.s_Auths = "";
                        ui.SID = re.SID;
                        ui.SName = re.SName;

                        DataOper dop2 = new DataOper();
                        user = dop2.GetCurr_T_Users(ui.UserID);
                        user.TenantID = re.TenantID;
                        user.CorpID = re.CorpID;
                        user.PID = re.PID;
                        user.SID = re.SID;
                        user.SName = re.SName;
                        new DataOper().Update_T_Users(user);

                        if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                            UserDialogs.Instance.ShowLoading("正在初始化", Acr.UserDialogs.MaskType.Black);
                        My_MPage.InitMain();
                        if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                            UserDialogs.Instance.HideLoading();
                    }
                }));
            }
            else if (ui._Tenant.Count == 1 && ui._Store.Count > 1 & isSelect)
            {

                //动态获取所有店铺信息
                _TenantInfo ti = CommonTools.ObjectFromJson<_TenantInfo>(ui._Tenant[0]);
                List<GetStore_Re> gsinfo = new List<GetStore_Re>();
                GetStore_Re fs = null;
                foreach (string v in ui._Store)
                {
                    GetStore_Re re5 = CommonTools.ObjectFromJson<GetStore_Re>(v);
                    gsinfo.Add(re5);

                    if (fs == null && re5.isSSMD)
                        fs = re5;
                }

                if (fs == null)
                {
                    UserDialogs.Instance.HideLoading();
                    await My_FNPage.PushAsync(new select_tenant_store_vm(ti)
                    .ExecResult(re =>
                    {
                        if (re != null)
                        {
                            ui.TenantID = re.TenantID;
                            ui.CorpID = re.CorpID;
                            ui.PID = re.PID;
                            ui.MinDis = 0;
                            ui.s_Auths = "";
                            ui.SID = re.SID;
                            ui.SName = re.SName;
                            DataOper dop2 = new DataOper();
                            user = dop2.GetCurr_T_Users(ui.UserID);
                            user.TenantID = re.TenantID;
                            user.CorpID = re.CorpID;
                            user.PID = re.PID;
                            user.SID = re.SID;
                            user.SName = re.SName;
                            new DataOper().Update_T_Users(user);

                            if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                                UserDialogs.Instance.ShowLoading("正在初始化", Acr.UserDialogs.MaskType.Black);

                            My_MPage.InitMain();

                            if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                                UserDialogs.Instance.HideLoading();

                        }
                    })
                    );
                }
                else
                {
                        ui.TenantID = fs.TenantID;
                        ui.CorpID = fs.CorpID;
                        ui.PID = fs.PID;
                        ui.MinDis = 0;
                        ui.s_Auths = "";
                        ui.SID = fs.SID;
                        ui.SName = fs.SName;
                        DataOper dop2 = new DataOper();
                        user = dop2.GetCurr_T_Users(ui.UserID);
                        user.TenantID = fs.TenantID;
                        user.CorpID = fs.CorpID;
                        user.PID = fs.PID;
                        user.SID = fs.SID;
                        user.SName = fs.SName;
                        new DataOper().Update_T_Users(user);

                        if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                            UserDialogs.Instance.ShowLoading("正在初始化", Acr.UserDialogs.MaskType.Black);

                        My_MPage.InitMain();

                        if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                            UserDialogs.Instance.HideLoading();
                }

            }
            else
            {
                #region 多选择验证
                Param_Base param_Base = new Param_Base();
                renvilix.modstd.SetBaseParam(param_Base);
                Pos_App_ReInfo reg = await new welmerio.ServerOper().IsOtherUserConn(param_Base);
                if (reg.errcode == Pos_App_ErrorCode.OK)
                {
                    if (reg.info == "no")
                    {
                        LoginConnUserInfo_Params param_logininfo = new LoginConnUserInfo_Params();
                        renvilix.modstd.SetBaseParam(param_logininfo);
                        param_logininfo.isLogin = true;
                        param_logininfo.DevID = Views.Commons.GetDevicesID();

                        T_Users tuser = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);

                        param_logininfo.setConn_pwd = tuser.PWD;

                        UserConnInfo ucinfo_r = new UserConnInfo
                        {
                            ConnID = "",
                            Manufacturer = Views.Commons.GetManufacturer(),
                            Model = Views.Commons.GetModel(),
                            UserName = Global.AccountInfo.UserName,
                            LoginTime = DateTime.Now.ToString(),
                        };
                        param_logininfo.DevicesInfo = JsonConvert.SerializeObject(ucinfo_r);

                        Pos_App_ReInfo reinfo = await new welmerio.ServerOper().SetConnInfo(param_logininfo);
                        if (reinfo.errcode != Pos_App_ErrorCode.OK)
                        {
                            UserDialogs.Instance.HideLoading();
                            await UserDialogs.Instance.AlertAsync(reinfo.errormsg, "错误提示");
                            return;
                        }
                        Global.AccountInfo.ConnID = reinfo.info;
                        T_Users usere = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                        usere.ConnID = reinfo.info;
                        usere.TenantID = ui.TenantID;
                        usere.CorpID = ui.CorpID;
                        usere.PID = ui.PID;
                        usere.SID = ui.SID;
                        usere.SName = ui.SName;
                        new DataOper().Update_T_Users(usere);

                        My_MPage.InitMain();

                        if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                            UserDialogs.Instance.HideLoading();


                    }
                    else
                    {
                        //isPwdLogin 这个是代表什么呢，密码登录 
                        if (isPwdLogin)
                        {
                            //组装
                            List<UserConnInfo_Re> ulist_t = Newtonsoft.Json.JsonConvert.DeserializeObject<List<UserConnInfo_Re>>(reg.info);
                            List<UserConnInfo> infos = new List<UserConnInfo>();
                            foreach (var rwe in ulist_t)
                            {
                                UserConnInfo uu = Newtonsoft.Json.JsonConvert.DeserializeObject<UserConnInfo>(rwe.Infos);
                                uu.ConnID = rwe.ConnID;
                                infos.Add(uu);
                            }

                            if (reg.infos[0] == "loginuser_exist")
                            {
                                await My_FNPage.PushAsync(new LoginChange_vm(infos).ExecResult(async re =>
                                {
                                    await assignment_loginParam(re, ui);
                                }));
                            }
                            else
                            {
                                await My_FNPage.PushAsync(new LoginUserLimit_vm(infos, Global.AccountInfo.TenantID).ExecResult(async re =>
                                {
                                    if (re == "true")
                                    {
                                        UserDialogs.Instance.ShowLoading("正在登录");
                                        LoginConnUserInfo_Params param_logininfo = new LoginConnUserInfo_Params();
                                        renvilix.modstd.SetBaseParam(param_logininfo);
                                        param_logininfo.isLogin = true;
                                        param_logininfo.DevID = Views.Commons.GetDevicesID();

                                        T_Users tuser = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);

                                        param_logininfo.setConn_pwd = tuser.PWD;

                                        UserConnInfo ucinfo_r = new UserConnInfo
                                        {
                                            ConnID = "",
                                            Manufacturer = Views.Commons.GetManufacturer(),
                                            Model = Views.Commons.GetModel(),
                                            UserName = Global.AccountInfo.UserName,
                                            LoginTime = DateTime.Now.ToString(),
                                        };
                                        param_logininfo.DevicesInfo = JsonConvert.SerializeObject(ucinfo_r);

                                        Pos_App_ReInfo reinfo = await new welmerio.ServerOper().SetConnInfo(param_logininfo);
                                        UserDialogs.Instance.HideLoading();
                                        if (reinfo.errcode != Pos_App_ErrorCode.OK)
                                        {
                                            await UserDialogs.Instance.AlertAsync(reinfo.errormsg, "错误提示");
                                            return;
                                        }
                                        Global.AccountInfo.ConnID = reinfo.info;
                                        T_Users usere = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                                        usere.ConnID = reinfo.info;
                                        new DataOper().Update_T_Users(usere);

                                        My_MPage.InitMain();

                                        if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                                            UserDialogs.Instance.HideLoading();

                                    }
                                    else if (!LoginChange_vm.isPageRe)
                                    {
                                        //重新设置连接
                                        LoginConnUserInfo_Params param_logininfo = new LoginConnUserInfo_Params();
                                        renvilix.modstd.SetBaseParam(param_logininfo);
                                        param_logininfo.isLogin = false;
                                        param_logininfo.DevID = Views.Commons.GetDevicesID();

                                        UserConnInfo ucinfo_r = new UserConnInfo
                                        {
                                            ConnID = "",
                                            Manufacturer = Views.Commons.GetManufacturer(),
                                            Model = Views.Commons.GetModel(),
                                            UserName = Global.AccountInfo.UserName,
                                            LoginTime = DateTime.Now.ToString(),
                                        };
                                        param_logininfo.DevicesInfo = JsonConvert.SerializeObject(ucinfo_r);

                                        Pos_App_ReInfo reinfo = await new welmerio.ServerOper().SetConnInfo(param_logininfo);
                                        modstd.LogOff();
                                    }
                                }));
                            }
                        }
                        else
                        {
                            LoginConnUserInfo_Params param_logininfo = new LoginConnUserInfo_Params();
                            renvilix.modstd.SetBaseParam(param_logininfo);
                            param_logininfo.isLogin = false;
                            param_logininfo.DevID = Views.Commons.GetDevicesID();

                            UserConnInfo ucinfo_r = new UserConnInfo
                            {
                                ConnID = "",
                                Manufacturer = Views.Commons.GetManufacturer(),
                                Model = Views.Commons.GetModel(),
                                UserName = Global.AccountInfo.UserName,
                                LoginTime = DateTime.Now.ToString(),
                            };
                            param_logininfo.DevicesInfo = JsonConvert.SerializeObject(ucinfo_r);

                            Pos_App_ReInfo reinfo = await new welmerio.ServerOper().SetConnInfo(param_logininfo);

                            modstd.LogOff();
                        }
                    }
                }
                else
                {
                    modstd.LogOff();
                }
                #endregion
            }
        }

        private static async Task assignment_loginParam(UserConnInfo re, AccountInfo ui)
        {
            if (re != null)
            {
                UserDialogs.Instance.ShowLoading("正在登录");
                LoginConnUserInfo_Params param_logininfo = new LoginConnUserInfo_Params();
                renvilix.modstd.SetBaseParam(param_logininfo);
                param_logininfo.isLogin = true;
                param_logininfo.DevID = Views.Commons.GetDevicesID();

                T_Users tuser = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);

                param_logininfo.setConn_pwd = tuser.PWD;

                UserConnInfo ucinfo_r = new UserConnInfo
                {
                    ConnID = "",
                    Manufacturer = Views.Commons.GetManufacturer(),
                    Model = Views.Commons.GetModel(),
                    UserName = Global.AccountInfo.UserName,
                    LoginTime = DateTime.Now.ToString(),
                };
                param_logininfo.DevicesInfo = JsonConvert.SerializeObject(ucinfo_r);

                Pos_App_ReInfo reinfo = await new welmerio.ServerOper().SetConnInfo(param_logininfo);
                UserDialogs.Instance.HideLoading();
                if (reinfo.errcode != Pos_App_ErrorCode.OK)
                {
                    await UserDialogs.Instance.AlertAsync(reinfo.errormsg, "错误提示");
                    return;
                }
                Global.AccountInfo.ConnID = reinfo.info;
                T_Users usere = new DataOper().GetCurr_T_Users(Global.AccountInfo.UserID);
                usere.ConnID = reinfo.info;
                new DataOper().Update_T_Users(usere);
                My_MPage.InitMain();
                if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                    UserDialogs.Instance.HideLoading();
            }
            else if (!LoginChange_vm.isPageRe)
            {
                if (ui._Tenant.Count > 1)
                {
                    //动态获取所有帐套的信息 ui._tenant
                    List<_TenantInfo> tlist = new List<_TenantInfo>();
                    foreach (string v in ui._Tenant)
                    {
                        tlist.Add(CommonTools.ObjectFromJson<_TenantInfo>(v));
                    }

                    Global.AccountInfo.TenantID = 0;
                    T_Users tt2 = new DataOper().GetCurr_T_Users(ui.UserID);
                    tt2.TenantID = 0;
                    new DataOper().Update_T_Users(tt2);

                    await My_FNPage.PushAsync(new select_tenant_vm(tlist).ExecResult(ret =>
                    {
                        if (ret != null)
                        {
                            ui.TenantID = ret.TenantID;
                            ui.CorpID = ret.CorpID;
                            ui.PID = ret.PID;
                            ui.MinDis = 0;
                            ui.s_Auths = "";
                            ui.SID = ret.SID;
                            ui.SName = ret.SName;

                            DataOper dop2 = new DataOper();
                            T_Users user = dop2.GetCurr_T_Users(ui.UserID);
                            user.TenantID = ret.TenantID;
                            user.CorpID = ret.CorpID;
                            user.PID = ret.PID;
                            user.SID = ret.SID;
                            user.SName = ret.SName;
                            new DataOper().Update_T_Users(user);

                            My_MPage.InitMain();

                            if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                                UserDialogs.Instance.HideLoading();
                        }
                    }));
                }
                else
                {
                    LoginConnUserInfo_Params param_logininfo = new LoginConnUserInfo_Params();
                    renvilix.modstd.SetBaseParam(param_logininfo);
                    param_logininfo.isLogin = false;
                    param_logininfo.DevID = Views.Commons.GetDevicesID();

                    UserConnInfo ucinfo_r = new UserConnInfo
                    {
                        ConnID = "",
                        Manufacturer = Views.Commons.GetManufacturer(),
                        Model = Views.Commons.GetModel(),
                        UserName = Global.AccountInfo.UserName,
                        LoginTime = DateTime.Now.ToString(),
                    };
                    param_logininfo.DevicesInfo = JsonConvert.SerializeObject(ucinfo_r);

                    Pos_App_ReInfo reinfo = await new welmerio.ServerOper().SetConnInfo(param_logininfo);

                    modstd.LogOff();
                }
            }
        }

        public static async void PrintData(List<BTData> datas)
        {
            try
            {
                UserDialogs.Instance.ShowLoading("正在打印..");
                string dev_uiid = ParamItemOper.Print_BT_DevID;
                PrintTool print = new PrintTool(dev_uiid);
                if (await print.checkPrint())
                {
                    print.Print(datas, () =>
                     {
                         UserDialogs.Instance.HideLoading();
                     }, 1);
                }
                else
                {
                    UserDialogs.Instance.HideLoading();
                    if (await renvilix.modstd.CheckPerssion_Location())
                    {
                        await My_FNPage.PushAsync(new selvelin.Views.btconnect_page((device) =>
                        {
                            ParamItemOper.Print_BT_DevID = device.UIID;
                            ParamItemOper.Print_BT_DevName = device.Name;
                            PrintData(datas);
                        }));
                    }
                    else
                    {
                        UserDialogs.Instance.Alert("请允许应用获取位置信息", "提示", "确定");
                    }
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.HideLoading();
                ConfirmConfig cc = new ConfirmConfig();
                cc.Message = "发生如下错误：" + ex.Message;
                cc.SetOkText("重选打印机");
                cc.SetCancelText("关闭");
                cc.SetTitle("蓝牙打印错误");
                cc.SetAction(res =>
                {
                    if (res)
                    {
                        ParamItemOper.Print_BT_DevID = "";
                        ParamItemOper.Print_BT_DevName = "";
                        PrintData(datas);
                    }
                });
                UserDialogs.Instance.Confirm(cc);
            }
        }

        public static bool isPwdLogin = true; 

        public static void LogOff()
        {

            LoginConnUserInfo_Params param_logininfo = new LoginConnUserInfo_Params();
            renvilix.modstd.SetBaseParam(param_logininfo);
            param_logininfo.isLogin = false;
            param_logininfo.DevID = Views.Commons.GetDevicesID();

            new welmerio.ServerOper().SetConnInfo(param_logininfo);


            new DataOper().LogOff(Global.AccountInfo.UserID);
            modstd.InitApp();
        }

        public static async Task<bool> CheckPerssion_Camera()
        {
            var current = CrossPermissions.Current;
            var status = await current.CheckPermissionStatusAsync(Permission.Camera);
            if (status != PermissionStatus.Granted)
            {
                var results = await current.RequestPermissionsAsync(Permission.Camera);
                status = results[Permission.Camera];
            }

            return status == PermissionStatus.Granted; //true 正常
        }
        public static bool Check_network()
        {
            if (!GetNetworkAccess())
            {
                UserDialogs.Instance.HideLoading();
                var config = new ToastConfig("网络不可用！");
                config.MessageTextColor = System.Drawing.Color.LightCoral;
                config.Position = ToastPosition.Bottom;
                config.BackgroundColor = System.Drawing.Color.LightGray;
                config.Duration = TimeSpan.FromSeconds(1);
                UserDialogs.Instance.Toast(config);
                return false;
            }
            return true;
        }
        public static bool GetNetworkAccess()  //true 正常 
        {
            var current = Connectivity.NetworkAccess;
            if (current == NetworkAccess.None | current == NetworkAccess.Unknown)
            {
                return false;
            }
            return true;
        }
        public static bool GetConnectionProfiles() //true 正常 
        {
            var profiles = Connectivity.ConnectionProfiles;
            if (profiles.Contains(ConnectionProfile.Bluetooth) || profiles.Contains(ConnectionProfile.Unknown))
            {
                return false;
            }
            return true;

        }
    }


}

/*
 * Login screen logic. The login button runs SetLogin, which checks the user code and password
 * fields, shows a loading mask, checks the network through modstd, asks modstd.ValiteLogin for an
 * AccountInfo and passes a good result to modstd.Login_SetSuccess. KSTY_cmd reaches the same
 * Login_SetSuccess call by another route: it builds the AccountInfo locally from fixed values and
 * sets ServerOper.isTY. The YSZC, YHXY, WJMM and LJZC commands push other pages onto the parent
 * navigation page. The flags IsLogining and IsKSTY stop each route from starting again while it
 * runs, and every showLoading needs a matching hideLoading so the form is enabled again.
 */
using jalravel;
using selvoro;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Reactive;

using System.Threading.Tasks;
using renvilix;
using welmerio;

namespace lanreren.Views
{
    //用户登录界面
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class login_page : ContentPage
    {
        /// <summary>
        /// Re-entry guard for SetLogin. It is set on entry and cleared on each failure path, but it
        /// stays true after Login_SetSuccess, so further taps then do nothing.
        /// </summary>
        bool IsLogining = false;
        /// <summary>
        /// Re-entry guard for KSTY. It is cleared only when the network check fails or an exception
        /// is caught.
        /// </summary>
        bool IsKSTY = false;
        public login_page()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        /// <summary>
        ///自动填入用户名
        /// </summary>
        public login_page(string usercode)
        {

            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // A user code equal to the one KSTY gives its local account is not prefilled, so the
            // field starts empty.
            if (usercode == "MXTY-003")
            {
                usercode = "";
            }
            tb_usercode.Text = usercode;
            // The user code is already filled in, so focus goes straight to the password box.
            tb_pwd.Focus();
        }

        //用户登录
        private void btnLogin_Clicked(object sender, EventArgs e)
        {
            SetLogin();
        }
        //登录验证
        public async void SetLogin()
        {
            // SetLogin is async void, so exceptions after the await never reach the caller. This
            // catch block restores the form, shows the message and clears the guard.
            try
            {
                if (!IsLogining)
                {
                    IsLogining = true;

                    string usercode = tb_usercode.Text;
                    string pwd = tb_pwd.Text;

                    // Whitespace-only input counts as empty, and trimming is done only after this
                    // check, so "  ab " is sent as "ab".
                    if (string.IsNullOrWhiteSpace(usercode))
                    {
                        setError("请输入星桥账号");
                        tb_usercode.Focus();
                        IsLogining = false;
                        return;
                    }
                    else
                        usercode = usercode.Trim();

                    // The password is not trimmed, so any surrounding spaces are sent exactly as
                    // typed.
                    if (string.IsNullOrWhiteSpace(pwd))
                    {
                        setError("请输入密码");
                        tb_pwd.Focus();
                        IsLogining = false;
                        return;
                    }

                    showLoading();
                    //检查网络
                    if (!modstd.Check_network())
                    {
                        // The mask is removed so the form works again. No error label is set on
                        // this path.
                        hideLoading();
                        IsLogining = false;
                        return;
                    }

                    modstd.isPwdLogin = true;//必须手动登录
                    // The device ID from Commons is sent with the credentials. A null result is
                    // shown as wrong user name or password, while hasError shows the message
                    // carried in err_msg.
                    AccountInfo account = await modstd.ValiteLogin(usercode, pwd, Commons.GetDevicesID());
                    hideLoading();
                    if (account == null)
                    {
                        setError("用户名或密码不正确");
                        IsLogining = false;
                        return;
                    }
                    else if (account.hasError == true)
                    {
                        setError(account.err_msg);
                        IsLogining = false;
                        return;
                    }
                    hideError();

                    // The typed password is passed on here, whereas KSTY passes an empty string.
                    // Both calls give false as the third argument.
                    modstd.Login_SetSuccess(account, pwd, false);
                }

            }
            catch (Exception err)
            {
                // hideLoading runs even when the exception came before showLoading, which is
                // harmless because it only re-enables the form and hides the dialog.
                hideLoading();
                setError(err.Message);
                IsLogining = false;
            }
        }

        //错误提示
        private void setError(string error)
        {
            lb_error.Text = error;
            lb_error.IsVisible = true;
        }
        private void hideError()
        {
            lb_error.IsVisible = false;
        }
        private void showLoading()
        {
            // Disabling sl_content blocks input under the mask, and it stays disabled until
            // hideLoading runs.
            sl_content.IsEnabled = false;
            Acr.UserDialogs.UserDialogs.Instance.ShowLoading("正在登录", Acr.UserDialogs.MaskType.Black);
        }
        private void hideLoading()
        {
            sl_content.IsEnabled = true;
            Acr.UserDialogs.UserDialogs.Instance.HideLoading();
        }

        /// <summary>
        /// Every read of this getter builds a new Command around YSZC. The same pattern is used for
        /// the other four commands.
        /// </summary>
        public Command YSZC_cmd
        {
            get
            {
                return new Command(() =>
                {
                    YSZC();
                }
                );
            }
        }
        //隐私政策
        private void YSZC()
        {
            // If Parent is not an mx_NavigationPage, the cast throws and the error is shown as an
            // alert. PushAsync is not awaited, so failures during the navigation itself are not
            // caught here.
            try
            {
                ((mx_NavigationPage)this.Parent).PushAsync(new YSZC_vm());
            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }
        public Command YHXY_cmd
        {
            get
            {
                return new Command(() =>
                 {
                     YHXY();
                 }
                );
            }
        }
        //用户协议
        private void YHXY()
        {
            try
            {
                ((mx_NavigationPage)this.Parent).PushAsync(new YHXY_vm());
            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        public Command WJMM_cmd
        {
            get
            {
                return new Command(() =>
                {
                    WJMM();
                }
                );
            }
        }
        //忘记密码
        private void WJMM()
        {
            try
            {
                ((mx_NavigationPage)this.Parent).PushAsync(new WJMM_vm(tb_usercode.Text));
            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }

        public Command LJZC_cmd
        {
            get
            {
                return new Command(() =>
                 {
                     LJZC();
                 }
                );
            }
        }
        //注册
        private void LJZC()
        {
            try
            {
                ((mx_NavigationPage)this.Parent).PushAsync(new LJZC_vm());
            }
            catch (Exception ex)
            {
                Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }
        }



        public Command KSTY_cmd
        {
            get
            {
                // The async lambda runs as async void inside Command, so KSTY catches and reports
                // its own errors.
                return new Command(async () =>
                 {
                     await KSTY();
                 }
                );
            }
        }
        //快速体验
        private async Task KSTY()
        {
            try
            {
                if (!IsKSTY)
                {
                    IsKSTY = true;
                    showLoading();

                    //检查网络
                    if (!modstd.Check_network())
                    {
                        hideLoading();
                        IsKSTY = false;
                        return;
                    }

                    // _Tenant and _Store hold JSON strings for one tenant and two stores that
                    // share one TenantID, CorpID and UserID. The account below copies the SID and
                    // WHID of the first store.
                    List<string> _Tenant = new List<string>();
                    _Tenant.Add("{\"TenantID\":803,\"STenantName\":\"体验帐套\",\"UnitName\":\"财务版通用行业体验帐套\",\"StoreInfo\":null}");

                    List<string> _Store = new List<string>();
                    _Store.Add("{\"TenantID\":803,\"UnitName\":\"体验帐套\",\"CorpID\":\"0b020ad3-02f4-4917-8b5a-7ba6a9bb6d3f\",\"PID\":null,\"UserID\":\"6fe2ee8f-4e0f-499a-b511-981f2022028e\",\"UserCode\":\"MXTY-003\",\"UserName\":\"体验员\",\"SName\":\"总店\",\"SID\":\"35c3808e-9a8f-421d-95ec-91bba6ee7c14\",\"WHID\":\"d9c1fea2-d5bb-442a-9f84-dcd32a203a0c\",\"isHBX\":false,\"isSSMD\":false}");
                    _Store.Add("{\"TenantID\":803,\"UnitName\":\"体验帐套\",\"CorpID\":\"0b020ad3-02f4-4917-8b5a-7ba6a9bb6d3f\",\"PID\":null,\"UserID\":\"6fe2ee8f-4e0f-499a-b511-981f2022028e\",\"UserCode\":\"MXTY-003\",\"UserName\":\"体验员\",\"SName\":\"巴黎\",\"SID\":\"52486ab2-6e90-42a7-9e76-b21a974543b4\",\"WHID\":\"ee6a44de-fd3d-40a1-82b8-b850919e6b04\",\"isHBX\":false,\"isSSMD\":false}");

                    AccountInfo account = new AccountInfo();
                    account.TenantID = 803;
                    account.CorpID = Guid.Parse("0b020ad3-02f4-4917-8b5a-7ba6a9bb6d3f"); ;//当前公司ID
                    account.UserID = Guid.Parse("6fe2ee8f-4e0f-499a-b511-981f2022028e"); ;//当前用户ID
                    account.UserCode = "MXTY-003";
                    account.UserName = "体验员";
                    account.ConnID = "";
                    account.SID = Guid.Parse("35c3808e-9a8f-421d-95ec-91bba6ee7c14"); ;//当前门店ID
                    account.WHID = Guid.Parse("d9c1fea2-d5bb-442a-9f84-dcd32a203a0c");
                    account._Tenant = _Tenant;
                    account._Store = _Store;

                    hideLoading();
                    hideError();
                    // ServerOper.isTY is set before Login_SetSuccess runs, so it is already true
                    // during that call. SetLogin never resets it.
                    ServerOper.isTY = true;

                    // No password exists for this account, so an empty string is passed.
                    modstd.Login_SetSuccess(account, "",false);
                }
            }
            catch (Exception ex)
            {
                // The guard is reset so that KSTY can be tried again after the alert.
                IsKSTY = false;
                await Acr.UserDialogs.UserDialogs.Instance.AlertAsync(ex.Message, "错误提示");
            }

        }

        protected override bool OnBackButtonPressed()
        {
            // The back button closes the app through the platform ICloseAppService. Returning
            // false also leaves the press unhandled, so default back handling goes on.
            DependencyService.Get<ICloseAppService>().CloseApp();
            return false;
        }
    }
}

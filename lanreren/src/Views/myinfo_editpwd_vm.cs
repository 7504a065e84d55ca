/*
 * Drives a change-password form. comm_Save runs Save, which checks the three inputs in order and
 * calls ServerOper.editpwd with the logged-in user's code. On success it sets the string result
 * and pops the page. Validation and server failures go through setError, which fills error_info,
 * raises the error flag and moves focus to the field that needs fixing. A loading dialog covers
 * the server call and is hidden on every exit after it.
 */
using Acr.UserDialogs;
using renvilix;
using welmerio;
using ReactiveUI.Fody.Helpers;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public class myinfo_editpwd_vm : selvoro.MX_BaseViewModel<string>
    {
        /// <summary>
        /// Guards Save against re-entry while a submission is in progress. Every return and the
        /// catch reset it, so a second tap during the await is ignored.
        /// </summary>
        private bool isSave;

        #region 绑定数据
        [Reactive]
        public string old_pwd { get; set; }
        [Reactive]
        public string new_pwd { get; set; }
        [Reactive]
        public string confirm_pwd { get; set; }
        [Reactive]
        public string error_info { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        [Reactive]
        public bool old_pwd_focu { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        [Reactive]
        public bool new_pwd_focu { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        [Reactive]
        public bool confirm_pwd_focu { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        [Reactive]
        public bool isShowError { get; private set; } = false;

        public ICommand comm_Save { get; }
        #endregion

        public override void OnAppearing()
        {
            base.OnAppearing();
        }

        #region 构造函数
        public myinfo_editpwd_vm() : base()
        {
            AreChangeNotificationsEnabled();
            comm_Save = new Command(() => { Save(); });
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// The checks run in this order: empty old, empty new, empty confirm, then mismatch, and
        /// the first failure wins. For example, when both new fields are filled but differ, the
        /// mismatch message is set and focus goes to confirm. Because this is async void, its
        /// exceptions are handled only by the catch below.
        /// </summary>
        public async void Save()
        {
            try
            {
                if (isSave)
                {
                    return;
                }
                isSave = true;
                if (string.IsNullOrWhiteSpace(old_pwd))
                {
                    setError("请输入原有密码");
                    old_pwd_focu = true;
                    isSave = false; return;
                }
                if (string.IsNullOrWhiteSpace(new_pwd))
                {
                    setError("请输入新的密码");
                    new_pwd_focu = true;
                    isSave = false; return;
                }
                if (string.IsNullOrWhiteSpace(confirm_pwd))
                {
                    setError("请再次输入新的密码");
                    confirm_pwd_focu = true;
                    isSave = false; return;
                }
                if (new_pwd != confirm_pwd)
                {
                    setError("两次输入密码不一致，请重新输入");
                    confirm_pwd_focu = true;
                    isSave = false;
                    return;
                }
                showLoading();
                var user = Global.AccountInfo;
                ServerOper serverOper = new ServerOper();
                var re_api = await serverOper.editpwd(user.UserCode, old_pwd, new_pwd);

                //请求失败
                if (re_api.errcode != PosService.Pos_App_ErrorCode.OK)
                {
                    setError(re_api.errormsg);
                    old_pwd_focu = true;
                    hideLoading();
                    isSave = false;
                    return;//退出函数
                }

                hideLoading();
                isSave = false;
                hideError();
                SetResult("密码已修改");
                await Navigation_PopAsync();
            }
            catch (Exception e)
            {
                hideLoading();
                isSave = false;
                setError(e.Message);
            }
        }

        /// <summary>
        /// Sets isShowError to false and then true so that a change notification is raised even
        /// when an error is already showing, letting the view react to each new message.
        /// </summary>
        void setError(string error)
        {
            isShowError = false;
            isShowError = true;
            error_info = error;
        }

        void hideError()
        {
            isShowError = false;
        }

        void showLoading()
        {
            UserDialogs.Instance.ShowLoading("正在提交", MaskType.Gradient);
        }

        void hideLoading()
        {
            UserDialogs.Instance.HideLoading();
        }
        #endregion
    }
}

/*
 * Shows a lock page that asks for a drawn pattern, a fingerprint scan, or both, as chosen by the
 * constructor's zwlock_opertype, and reports the outcome once through the callback. The pattern
 * side listens to the static LockView.CheckCompleteEvent only while the page is shown, and the
 * fingerprint side starts a check through IZWCheck. A matching pattern or a zwyz_success call sets
 * issuc and pops the page, and the Disappearing handler then passes issuc to the callback.
 */
using renvilix;
using lanreren.Control;
using lanreren.fonts;
using lanreren.Interfaces;
using norsatro;
using norsatro.Models;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class zwlock_page : ContentPage
    {
        DetailViewModel viewModel;
        zwlock_opertype opertype;
        /// <summary>
        /// Gets issuc when the page closes, which is true only if a pattern matched or zwyz_success
        /// ran.
        /// </summary>
        Action<bool> callback;

        bool issuc = false;

        /// <summary>
        /// Stays null in justss mode, because only the fingerprint branch of initPage fills it.
        /// </summary>
        IZWCheck zw;
        public zwlock_page(zwlock_opertype p_operType, Action<bool> p_callback)
        {
            InitializeComponent();
            opertype = p_operType;
            this.callback = p_callback;
            initPage();
        }


        public void initPage()
        {
            // This handler is hooked in every mode, so the callback runs whether one check is
            // shown or both are.
            this.Disappearing += Zwlock_page_Disappearing;

            sl_ss.IsVisible = false;
            sl_zw.IsVisible = false;

            #region 手势密码视图
            if (opertype == zwlock_opertype.all || opertype == zwlock_opertype.justss)
            {
                viewModel = new DetailViewModel();
                this.BindingContext = viewModel;

                this.Appearing += DetailPage_Appearing;
                this.Disappearing += DetailPage_Disappearing;
                sl_ss.IsVisible = true;
            }
            #endregion

            #region 指纹密码视图
            if (opertype == zwlock_opertype.all || opertype == zwlock_opertype.justzw)
            {
                zw = DependencyService.Get<IZWCheck>();
                zw.FingerPrintAuthenticationExample(this);
                sl_zw.IsVisible = true;
            }
            #endregion


            // When only one of the two views is visible, that view is centered vertically.
            if (opertype != zwlock_opertype.all)
            {
                sl_main.VerticalOptions = LayoutOptions.Center;
            }
        }

        private void Zwlock_page_Disappearing(object sender, EventArgs e)
        {
            // Disappearing fires on every close, whether the user unlocked or backed out, so the
            // callback always runs once per close with issuc false unless a check passed.
            // The sensor stops listening with the page, else a later finger reaches a page that is gone.
            zw?.CloseZW();
            callback(issuc);
        }

        private void DetailPage_Disappearing(object sender, EventArgs e)
        {
            // The event is static, so without this step the closed page would keep getting and
            // checking later patterns.
            LockView.CheckCompleteEvent -= LockView_CheckCompleteEvent;
        }

        private void LockView_CheckCompleteEvent(List<int> checkList)
        {
            // The dot numbers are joined with no separator, so 1, 5, 9 gives "159", which is then
            // compared with the current user's stored SS_PWD.
            string s = "";
            foreach (int item in checkList)
            {
                s += item.ToString();
            }

            if (opertype == zwlock_opertype.all || opertype == zwlock_opertype.justss)
            {
                DataOper o = new DataOper();
                T_Users u = o.GetCurr_T_Users(Global.AccountInfo.UserID);

                if (s != u.SS_PWD)
                {
                    lb_ssinfo.TextColor = Color.FromHex("#b74635");
                    lb_ssinfo.Text = "手势密码不对，请重新绘制";
                }
                else
                {
                    // This is set before popping, because the pop raises Disappearing, which hands
                    // issuc to the callback.
                    issuc = true;
                    (this.Parent as NavigationPage).PopAsync();
                }
            }
        }

        private void DetailPage_Appearing(object sender, EventArgs e)
        {
            LockView.CheckCompleteEvent += LockView_CheckCompleteEvent;
        }



        public void zwyz_fail()
        {
            lb_zwinfo.TextColor = Color.FromHex("#b74635");
            lb_zwinfo.Text = "指纹密码不对，请重新扫描";

            // A failed scan leaves the page open and only turns the labels red.
            lb_finger.TextColor = Color.FromHex("#b74635");
        }

        public void zwyz_success()
        {
            issuc = true;
            if (zw != null)
            {
                zw.CloseZW();
            }
            (this.Parent as NavigationPage).PopAsync();

        }
    }
}

/*
 * Three view models each expose one reactive WebViewSource, set in the constructor to a fixed page
 * on one host so a bound WebView shows it. Only WJMM_vm takes input, passing a non-blank user code
 * on as a query parameter.
 */
using System;
using System.Reactive.Linq;
using selvoro;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace lanreren.Views
{
    /// <summary>
    /// 忘记密码；
    /// </summary>
    public class WJMM_vm : MX_BaseViewModel
    {
        /// <summary>
        /// [Reactive] makes assignments raise change notifications, so a view bound to webView
        /// follows any replacement.
        /// </summary>
        [Reactive]
        public WebViewSource webView { get; set; }
        public WJMM_vm(string user)
            :base()
        {
            this.AreChangeNotificationsEnabled();
            // Null, empty or whitespace-only input falls back to the page without a query string.
            if (string.IsNullOrWhiteSpace(user))
            {
                webView = "https://www.pos-cloud.example/getbackpw/Index";
            }
            else
            {
                // The string converts implicitly to a URL source; for user "abc" the address ends
                // in Index?UserCode=abc.
                webView = "https://www.pos-cloud.example/getbackpw/Index?UserCode=" + user;
            }
        }
        public override void OnAppearing()
        {
            base.OnAppearing();
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
    /// <summary>
    /// 用户协议；
    /// </summary>
    public class YHXY_vm : MX_BaseViewModel
    {
        [Reactive]
        public WebViewSource webView { get; set; }
        public YHXY_vm()
            : base()
        {
            this.AreChangeNotificationsEnabled();
            webView = "https://www.pos-cloud.example/help/protocol.html";
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }


    }
    /// <summary>
    /// 隐私政策；
    /// </summary>
    public class YSZC_vm : MX_BaseViewModel
    {
        [Reactive]
        public WebViewSource webView { get; set; }
        public YSZC_vm()
            : base()
        {
            this.AreChangeNotificationsEnabled();
            // Set once here; nothing else in this class changes it.
            webView = "https://www.pos-cloud.example/About/privacy";
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}

/*
 * Exposes a fixed registration page address as the bindable source of a web view; the appearing
 * and disappearing hooks only call the base view model.
 */
using selvoro;
using ReactiveUI.Fody.Helpers;
using System;
using Xamarin.Forms;

namespace lanreren.Views
{
    public class LJZC_vm: MX_BaseViewModel
    {

        [Reactive]
        public WebViewSource webView { get; set; }
        public LJZC_vm()
        {
            AreChangeNotificationsEnabled();

            // The string is turned into a WebViewSource by Xamarin.Forms' implicit conversion from
            // a URL string.
            webView = "https://www.posvendor.example/registration/Index";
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

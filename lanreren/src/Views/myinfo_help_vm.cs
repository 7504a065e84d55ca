/*
 * Shows a help page in a web view, pointing webView at PusUrl, or at a fixed help address when
 * PusUrl has no usable value. The constructor sets the source once, and every appearance sets it
 * again from the current PusUrl.
 */
using Acr.UserDialogs;
using selvoro;
using norsatro;
using norsatro.Models;
using welmerio;
using Plugin.Media;
using Plugin.Media.Abstractions;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;

namespace lanreren.Views
{
    public class myinfo_help_vm : MX_BaseViewModel
    {
        public override void OnAppearing()
        {
            base.OnAppearing();
            Init();
        }

        private void Init()
        {
            // The dialog is shown and hidden within one synchronous call, so it covers only
            // assigning the source, not the page load itself.
            UserDialogs.Instance.ShowLoading("正在加载···", MaskType.Gradient);
                if (string.IsNullOrWhiteSpace(PusUrl))
                {
                    webView = (WebViewSource)"https://www.help-site.example/help/index?url=index.html";
                }
                else
                {
                    webView = (WebViewSource)PusUrl;
                }
            
            UserDialogs.Instance.HideLoading();


        }

        public myinfo_help_vm()
        {
            AreChangeNotificationsEnabled();

            // A whitespace-only PusUrl passes this check and is used here, but Init's
            // IsNullOrWhiteSpace test swaps it for the default on appearance.
            if (this.PusUrl == null || this.PusUrl == "")
            {
                this.PusUrl = "https://www.help-site.example/help/index?url=index.html";
            }

                // The cast uses WebViewSource's conversion from string, which yields a URL source.
                this.webView = (WebViewSource)this.PusUrl;

          
            comm_StartAndExpand = new Command(() =>
            {
                OnBackButtonClicked();
            });
            comm_EndAndExpand = new Command(() =>
            {
                OnForwardButtonClicked();
            });

        }
        [Reactive] public string PusUrl { get; set; }

        [Reactive] public WebViewSource webView { get; set; }

        public System.Windows.Input.ICommand comm_StartAndExpand { get; }
        public System.Windows.Input.ICommand comm_EndAndExpand { get; }
        private async void OnBackButtonClicked()
        {
        }
        private void OnForwardButtonClicked()
        {
        }

    }
}

/*
 * Backs a contact page with three commands that are built once in the constructor. One shows an
 * alert saying there is no update log, one places a phone call through MakePhone, and one opens
 * myinfo_help_vm with a web address. Init runs on every appearance but does nothing.
 */
using selvoro;
using System.Windows.Input;
using Xamarin.Forms;

namespace lanreren.Views
{
    public class myinfo_contactus_vm : MX_BaseViewModel
    {
        public override void OnAppearing()
        {
            base.OnAppearing();
            Init();
        }

        private void Init()
        {
        }

        public System.Windows.Input.ICommand comm_GetLog
        {
            get;
        }

        public System.Windows.Input.ICommand comm_PhoneCall
        {
            get;
        }

        public System.Windows.Input.ICommand comm_Push_brinobex
        {
            get;
        }



        #region Actions

        private void GetLogAsync()
        {
            Acr.UserDialogs.UserDialogs.Instance.Alert("暂无更新日志", "提示", "确定");
        }

        private void PlacePhoneCallAsync()
        {
            MakePhone.PlacePhoneCall("400-000-0000");
        }

        /// <summary>
        /// PusUrl is set before Navigation_PushAsync, so the value is already in place when the
        /// pushed view model is shown.
        /// </summary>
        private void ByBrinobex()
        {
            myinfo_help_vm v = new myinfo_help_vm();
            v.PusUrl = "http://vendor.example";
            Navigation_PushAsync(v);
        }
        #endregion
        public myinfo_contactus_vm()
        {
            AreChangeNotificationsEnabled();
            comm_GetLog = new Command(() => { GetLogAsync(); });
            comm_PhoneCall = new Command(() => { PlacePhoneCallAsync(); });
            comm_Push_brinobex = new Command(() => { ByBrinobex(); });
        }
    }
}

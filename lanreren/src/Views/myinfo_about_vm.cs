/*
 * Backs an about page with three commands built in the constructor. One shows a fixed "no update
 * log" alert, one dials a fixed support number, and one pushes a help view model set to a vendor
 * address. The Init called on each appearance is empty.
 */
using norsatro.Models;
using selvoro;
using System.Windows.Input;
using Xamarin.Forms;
using norsatro;
using ReactiveUI.Fody.Helpers;
using Acr.UserDialogs;
namespace lanreren.Views
{
    public class myinfo_about_vm : MX_BaseViewModel
    {
        public override void OnAppearing()
        {
            base.OnAppearing();
            Init();
        }
        void Init()
        {
        }

        public myinfo_about_vm()
        {
            AreChangeNotificationsEnabled();

            // Each command is created once and exposed through a get-only property, so bindings
            // always get the same instance.
            comm_GetLog = new Command(() => { GetLogAsync(); });
            comm_PhoneCall = new Command(() => { PlacePhoneCallAsync(); });
            comm_Push_brinobex = new Command(() => { ByBrinobex(); });
        }

        /// <summary>
        /// 检查更新命令
        /// </summary>
        public ICommand comm_GetLog { get; }


        
        /// <summary>
        /// 获取更新日志
        /// </summary>
        void GetLogAsync()
        {
            UserDialogs.Instance.Alert("暂无更新日志", "提示", "确定");
        }
        public ICommand comm_PhoneCall { get; }
        
        void PlacePhoneCallAsync()
        {
            MakePhone.PlacePhoneCall("400-555-0100");
        }

        public ICommand comm_Push_brinobex { get; }
        void ByBrinobex()
        {
            var vm = new myinfo_help_vm();
            vm.PusUrl = "http://posvendor.example";
            // The push is not awaited, so the command returns before navigation finishes.
            Navigation_PushAsync(vm);
        }


    }
}

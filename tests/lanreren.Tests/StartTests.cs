using System;
using System.Linq;
using System.Runtime.CompilerServices;
using AndroidHost;
using Java.Interop;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>
    /// The start as on a phone: the launcher activity starts MainActivity, which opens the PDA
    /// printer and loads the App; the screen and keys through the Android host.
    /// </summary>
    [Collection("app")]
    public class StartTests : AppOnPhone
    {

        /// <summary>
        /// On a phone the app's process is up (its assemblies loaded) and MainActivity sets the
        /// Forms flags before anything calls Forms.Init; other tests call Forms.Init directly, so
        /// both happen when the tests load (MainActivity's own SetFlags is then the repeated call
        /// a warm start makes).
        /// </summary>
        [ModuleInitializer]
        internal static void StartTheAppsProcess()
        {
            PhoneHost.StartProcess();
            Xamarin.Forms.Forms.SetFlags("CarouselView_Experimental", "IndicatorView_Experimental", "RadioButton_Experimental");
        }

        [Fact]
        public void With_no_stored_user_the_login_page_shows_and_an_empty_account_is_refused()
        {
            var screen = phone.Screen();
            Assert.Contains("(lanreren.Views.login_page)", screen);
            Assert.Contains("entry tb_usercode: \"\"", screen);

            Assert.Contains("label lb_error: 请输入星桥账号", phone.Send("tap 登 录"));
        }

        [Fact]
        public void A_seeded_user_and_password_reach_the_main_page_of_their_store()
        {
            var screen = LogIn();

            Assert.Contains("(lanreren.Views.home_page)", screen);
            Assert.Contains("tabs: [首页]  开单  库存  单据  我的", screen);
            Assert.Contains("label: 总店", screen);
        }

        [Fact]
        public void Back_on_the_main_page_asks_once_and_twice_within_two_seconds_exits()
        {
            LogIn();

            Assert.Contains("toast: 再按一次退出程序", phone.Send("back"));
            Assert.True(phone.IsRunning);

            phone.Send("back");
            Assert.False(phone.IsRunning);
        }

        [Fact]
        public void OnDestroy_closes_the_PDA_printer()
        {
            Assert.Contains(JniRecord.Calls, c => c.Name == "openDev");
            JniRecord.Clear();

            phone.Send("quit");

            var calls = JniRecord.Calls.Select(c => c.Name).ToList();
            Assert.Contains("closeDev", calls);
            Assert.Contains("destroy", calls);
            Assert.True(calls.IndexOf("closeDev") < calls.IndexOf("destroy"));
        }

        [Fact]
        public void An_unhandled_exception_reaches_the_server_as_SaveErrorMsg_and_is_handled()
        {
            LogIn();
            string marker = "boom " + Guid.NewGuid().ToString("N");

            phone.RunOnMainThread(() => throw new InvalidOperationException(marker));

            Assert.True(phone.LastUnhandled?.Handled);
            Assert.True(Eventually(() => PosBackend.Server.Backend.LogsOf("error").Any(l => (l.Text ?? "").Contains(marker))));
            Assert.True(phone.IsRunning);
        }
    }
}

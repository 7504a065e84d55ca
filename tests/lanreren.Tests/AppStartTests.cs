/*
 * Starts the real App object on the UI thread and checks which page start-up ends on, depending on
 * the user stored locally. Each test instance initialises Forms, Popup and UserDialogs on a new
 * Activity and points XDG_DATA_HOME at its own new directory. StartApp then builds App, waits for
 * the UI thread to go idle and returns the login page at the top of the navigation stack. The
 * "app" collection keeps these tests from running alongside other classes that share
 * Application.Current and the connectivity setting.
 */
using System;
using System.IO;
using System.Linq;
using Acr.UserDialogs;
using Android.App;
using lanreren.Views;
using norsatro;
using norsatro.Models;
using Rg.Plugins.Popup;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>The app's own start (App → modstd.InitApp → CheckLogin) on the Forms platform stand-in.</summary>
    [Collection("app")]
    public class AppStartTests
    {
        public AppStartTests()
        {
            var activity = new Activity();
            Forms.Init(activity, null);
            Popup.Init(activity);
            UserDialogs.Init(activity);
            // A GUID-named folder under the temp path, so no two test instances share a data
            // directory.
            var home = Path.Combine(Path.GetTempPath(), "lanreren-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
        }

        static login_page StartApp()
        {
            UiThread.Invoke(() => { Xamarin.Forms.Application.Current = new App(); });
            // WaitIdle returning false fails the test; the navigation stack is only read once the
            // work queued by start-up has run.
            Assert.True(UiThread.WaitIdle());
            return UiThread.Invoke(() =>
            {
                Assert.IsType<MainPage>(((NavigationPage)Xamarin.Forms.Application.Current.MainPage).RootPage);
                // The login page is pushed above MainPage; the cast throws if any other page is on
                // top.
                return (login_page)Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.Last();
            });
        }

        [Fact]
        public void With_no_stored_user_the_login_page_shows_empty()
        {
            var login = StartApp();
            Assert.Equal("", UiThread.Invoke(() => login.FindByName<Entry>("tb_usercode").Text ?? ""));
        }

        [Fact]
        public void A_stored_user_without_auto_login_or_offline_finds_their_code_on_the_login_page()
        {
            // The local database is set up before a user can be written to it.
            DBConfig.InitDB();
            new DataOper().Update_T_Users_WhenLogin(new T_Users { UserID = Guid.NewGuid(), UserCode = "clerk", PWD = "pw", isCurrent = true, isAutoLogin = false });

            var login = StartApp();
            Assert.Equal("clerk", UiThread.Invoke(() => login.FindByName<Entry>("tb_usercode").Text));

            new DataOper().Update_T_Users_WhenLogin(new T_Users { UserID = Guid.NewGuid(), UserCode = "auto", PWD = "pw", isCurrent = true, isAutoLogin = true });
            // This user has auto login on but there is no network, so start-up still ends on the
            // login page, filled with the new current user's code.
            Xamarin.Essentials.Connectivity.NetworkAccess = Xamarin.Essentials.NetworkAccess.None;
            try
            {
                login = StartApp();
            }
            finally
            {
                // Restored in finally so later tests in the collection have a network even when
                // StartApp throws.
                Xamarin.Essentials.Connectivity.NetworkAccess = Xamarin.Essentials.NetworkAccess.Internet;
            }
            Assert.Equal("auto", UiThread.Invoke(() => login.FindByName<Entry>("tb_usercode").Text));
        }
    }
}

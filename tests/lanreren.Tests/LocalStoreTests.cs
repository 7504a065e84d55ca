/*
 * Tests the on-device store. Each test points XDG_DATA_HOME at a fresh temporary directory and
 * creates the database there. It then drives DataOper for the users remembered at login and
 * ParamItemOper for the settings of the user whose UserID is in Global.AccountInfo. Every step
 * makes its own DataOper, so a later step only sees what an earlier one left in the store.
 */
using System;
using System.IO;
using jalravel;
using norsatro;
using norsatro.Models;
using renvilix;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>The phone's local store: the users remembered at login and the per-user settings.</summary>
    [Collection("app")]
    public class LocalStoreTests
    {
        public LocalStoreTests()
        {
            // The "N" format gives 32 hex digits without dashes. Each test instance, which xUnit
            // builds once per test, so gets its own directory and an empty store.
            var home = Path.Combine(Path.GetTempPath(), "lanreren-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            // The variable is set before InitDB, and every test relies on this order to get a
            // database of its own.
            DBConfig.InitDB();
        }

        /// <summary>
        /// Builds a user who is both current and auto-login, with a new UserID on each call, so
        /// users from separate calls never share a key.
        /// </summary>
        static T_Users User(string code) => new T_Users { UserID = Guid.NewGuid(), UserCode = code, PWD = "pw", isCurrent = true, isAutoLogin = true };

        [Fact]
        public void Login_keeps_one_current_user_and_log_off_ends_auto_login()
        {
            // Two different users log in one after the other. Only the later one may stay current,
            // and both rows must remain.
            var first = new DataOper().Update_T_Users_WhenLogin(User("first"));
            var second = new DataOper().Update_T_Users_WhenLogin(User("second"));

            var users = new DataOper().Get_T_Users();
            Assert.Equal(2, users.Count);
            Assert.False(users.Find(u => u.UserID == first.UserID).isCurrent);
            Assert.True(users.Find(u => u.UserID == second.UserID).isCurrent);

            // LogOff must clear auto-login but keep the row, so the user code can still be read
            // afterwards.
            new DataOper().LogOff(second.UserID);
            var stored = new DataOper().GetCurr_T_Users(second.UserID);
            Assert.False(stored.isAutoLogin);
            Assert.Equal("second", stored.UserCode);
        }

        [Fact]
        public void Logging_in_again_updates_the_stored_password_and_turns_auto_login_back_on()
        {
            var user = new DataOper().Update_T_Users_WhenLogin(User("clerk"));
            new DataOper().LogOff(user.UserID);

            // The same UserID comes in with a new password and no flags set. The store must update
            // that row in place, which leaves one user, and turn auto-login back on.
            new DataOper().Update_T_Users_WhenLogin(new T_Users { UserID = user.UserID, UserCode = "clerk", PWD = "new" });

            var stored = new DataOper().GetCurr_T_Users(user.UserID);
            Assert.Equal("new", stored.PWD);
            Assert.True(stored.isAutoLogin);
            Assert.Single(new DataOper().Get_T_Users());
        }

        [Fact]
        public void Settings_are_kept_per_user_with_their_defaults()
        {
            // A brand-new UserID shows the defaults: print type 1 and no print when a bill ends.
            Global.AccountInfo = new AccountInfo { UserID = Guid.NewGuid() };
            Assert.Equal(1, ParamItemOper.Print_PrintType);
            Assert.False(ParamItemOper.Print_isPrint_WhenEndBill);

            ParamItemOper.Print_PrintType = 4;
            ParamItemOper.Print_isPrint_WhenEndBill = true;
            ParamItemOper.Print_BT_DevID = "00:11:22";
            Assert.Equal(4, ParamItemOper.Print_PrintType);
            Assert.True(ParamItemOper.Print_isPrint_WhenEndBill);
            Assert.Equal("00:11:22", ParamItemOper.Print_BT_DevID);

            // A second new user sees the defaults again: type 1 and an empty device string. The
            // values written above therefore belong to the first user only.
            Global.AccountInfo = new AccountInfo { UserID = Guid.NewGuid() };
            Assert.Equal(1, ParamItemOper.Print_PrintType);
            Assert.Equal("", ParamItemOper.Print_BT_DevID);
        }
    }
}

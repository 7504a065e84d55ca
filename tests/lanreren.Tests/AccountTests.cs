/*
 * Drives the app on a phone host through login, the member lookup of the sell screen and the 我的
 * account pages, and checks each screen result against the backend's state. Other devices'
 * sessions are simulated by adding or removing entries in Backend.Connections under Backend.Sync.
 * Tests that add such entries remove them again in finally blocks, so they do not reach later
 * tests of the shared "app" collection. SessionsOf, StoredUser, the sales bills and StockOf let a
 * test compare what the screen shows with what the server and DataOper hold. The account page test
 * changes the shared clerk record and restores its password and photo in finally.
 */
using System;
using System.IO;
using System.Linq;
using norsatro;
using PosServer;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>
    /// Logging in beyond the first screen (tenants and stores, one session per user, the next
    /// start, the login page's links), the member lookup of the sell screen, and the account pages
    /// of the 我的 tab (账号与安全, feedback, contact, help).
    /// </summary>
    [Collection("app")]
    public class AccountTests : AppOnPhone
    {
        /// <summary>
        /// The doubled backslashes give single backslashes in the text. The "type" commands address
        /// the entry by this exact text, so it must match the screen character for character.
        /// </summary>
        const string MemberSearch = "输入会员号\\卡号\\手机号\\微信会员卡号快速搜索";

        /// <summary>
        /// Every test reads and changes this one shared Backend, reached through PosBackend.Server,
        /// which the AppOnPhone constructor touches before the phone starts.
        /// </summary>
        static Backend Backend => PosBackend.Server.Backend;

        static Connection[] SessionsOf(string userCode)
        {
            // Resolves the user code to its UserID first, because connections carry only the ID.
            var id = Backend.FindUser(userCode).UserID;
            // Filters every connection by that ID; an empty array means the user has no session,
            // and a single element is what the login tests expect after a login.
            return Backend.ConnectionsCopy().Where(c => c.UserID == id).ToArray();
        }

        /// <summary>A session of the user on a device that is not this phone.</summary>
        static void SessionElsewhere(string userCode, long tenantID, string connID, string model)
        {
            var user = Backend.FindUser(userCode);
            // The entry is added under Backend.Sync, like every other change to Connections here.
            // DevID is derived from connID, so each seeded session has its own device. The Model
            // in the DevicesInfo JSON is what the device list row shows, as checked for "X1".
            lock (Backend.Sync)
                Backend.Connections.Add(new Connection
                {
                    ConnID = connID, UserID = user.UserID, TenantID = tenantID, DevID = "dev-" + connID, LoginTime = DateTime.Now,
                    DevicesInfo = "{\"ConnID\":\"\",\"Manufacturer\":\"Acme\",\"Model\":\"" + model + "\",\"UserName\":\"" + user.UserName + "\",\"LoginTime\":\"2025-01-02 08:00:00\"}",
                });
        }

        /// <summary>
        /// Seeded sessions are removed by ConnID under the lock. RemoveAll skips IDs that are
        /// already gone, so a finally block can call this even after the app has forced one of them
        /// off.
        /// </summary>
        static void EndSessions(params string[] connIDs)
        {
            lock (Backend.Sync)
                Backend.Connections.RemoveAll(c => connIDs.Contains(c.ConnID));
        }

        /// <summary>
        /// Reads the user from DataOper rather than Backend, to check ConnID, isAutoLogin and SName
        /// as that source holds them. Single throws if the code is missing or appears twice.
        /// </summary>
        static norsatro.Models.T_Users StoredUser(string userCode) =>
            new DataOper().Get_T_Users().Single(u => u.UserCode == userCode);

        // ---- log in -----------------------------------------------------------------------

        [Fact]
        public void A_user_with_two_stores_picks_one_and_the_next_start_logs_in_to_it_again()
        {
            // manager belongs to more than one store, so the login stops at the store list instead
            // of the home page.
            Assert.Contains("(lanreren.Views.select_tenant_store_page)", LogIn("manager", "888888"));

            var home = phone.Send("tap 东街分店");
            Assert.Contains("(lanreren.Views.home_page)", home);
            Assert.Contains("label: 东街分店", home);
            // Picking the store leaves exactly one server session, on tenant 101. The stored
            // ConnID matches that session.
            var session = Assert.Single(SessionsOf("manager"));
            Assert.Equal(101, session.TenantID);
            Assert.Equal(session.ConnID, StoredUser("manager").ConnID);

            // A restart without typing anything must reach home in the same store, and must not
            // add a second session.
            phone.Quit();
            phone.Start();
            var again = phone.Screen();
            Assert.Contains("(lanreren.Views.home_page)", again);
            Assert.Contains("label: 东街分店", again);
            Assert.Single(SessionsOf("manager"));
        }

        [Fact]
        public void The_trial_account_opens_its_stores_without_a_login_and_sells_while_other_users_need_their_token()
        {
            // 快速体验 opens tenant 803's store list without a user code or password.
            var stores = phone.Send("tap 快速体验->");
            Assert.Contains("财务版通用行业体验帐套 (lanreren.Views.select_tenant_store_page)", stores);
            Assert.Contains("[1] 巴黎 | 选择门店", stores);
            var home = phone.Send("tap 总店");
            Assert.Contains("tabs: [首页]", home);
            Assert.Contains("label: 总店", home);

            // Stock of item 1001 in the trial store's warehouse is read before the sale, so the
            // sale can be shown to lower it by exactly one.
            var trialStore = Backend.Stores.Single(s => s.TenantID == 803 && s.SName == "总店");
            var water = Backend.Items.Single(i => i.TenantID == 803 && i.InvCode == "1001");
            decimal stock = Backend.StockOf(trialStore.WHID, water.InvID);
            // The sale is built step by step: the sell tab, the scan button, one scanned code,
            // checkout with one line, cash, confirm, then the final 结账.
            phone.Send("tap tab:开单");
            phone.Send("tap [scan]");
            phone.Send("scan 1001");
            phone.Send("tap 结账(1)");
            phone.Send("tap 现金");
            phone.Send("tap 确定");
            Assert.Contains("单据提交成功！", phone.Send("tap 结账"));
            // Last() takes the newest stored bill, so this relies on no other sale being stored
            // between the submit and this read.
            var bill = Backend.SalesBillsCopy().Last();
            Assert.Equal(803, (long)bill["TenantID"]);
            Assert.Equal(trialStore.SID, (Guid)bill["SID"]);
            Assert.Equal(stock - 1, Backend.StockOf(trialStore.WHID, water.InvID));

            // Without the token of a login, another user's call is refused.
            var clerk = Backend.FindUser("clerk");
            // App_Token is left empty to stand for a user who never logged in on this device.
            var call = new welmerio.PosService.GetStore_Params { TenantID = 101, UserID = clerk.UserID, UserCode = "clerk", App_Token = "" };
            // The async service call is waited on synchronously; the reply must carry Token_Error
            // rather than a store list.
            var re = new welmerio.ServerOper().GetTenant_Store(call).GetAwaiter().GetResult();
            Assert.Equal(welmerio.PosService.Pos_App_ErrorCode.Token_Error, re.errcode);
        }

        [Fact]
        public void The_login_page_opens_forgot_password_with_the_code_typed_and_the_privacy_and_terms_pages()
        {
            // The code typed on the login page is carried into the forgot-password page it opens.
            phone.Send("type tb_usercode clerk");
            Assert.Contains("webview: https://www.pos-cloud.example/getbackpw/Index?UserCode=clerk", phone.Send("tap 忘记密码？"));
            phone.Send("back");
            Assert.Contains("隐私声明 (lanreren.Views.YSZC_page)", phone.Send("tap 《隐私声明》"));
            phone.Send("back");
            Assert.Contains("使用条款 (lanreren.Views.YHXY_page)", phone.Send("tap 《使用条款》"));
            // Going back from the terms page returns to the login page with the typed code still
            // in the entry.
            Assert.Contains("entry tb_usercode: \"clerk\"", phone.Send("back"));
        }

        [Fact]
        public void The_same_user_on_another_device_is_listed_and_logging_in_again_takes_over_its_session()
        {
            // LogInWhileElsewhere seeds a session on device model X1 first, so the login shows the
            // already-logged-in page with that device's row.
            var screen = LogInWhileElsewhere("elsewhere-a");
            Assert.Contains("帐套已登录 (lanreren.Views.LoginChange_page)", screen);
            Assert.Contains("Acme | X1 | 2025-01-02 08:00:00 | 重新登录", screen);

            // 重新登录 takes over: the seeded session is gone, and the one left is this phone's. Its
            // ConnID is also stored on the user.
            Assert.Contains("(lanreren.Views.home_page)", phone.Send("tap 重新登录"));
            var session = Assert.Single(SessionsOf("clerk"));
            Assert.NotEqual("elsewhere-a", session.ConnID);
            Assert.Equal(session.ConnID, StoredUser("clerk").ConnID);
        }

        [Fact]
        public void Leaving_the_device_list_logs_off_and_the_other_device_keeps_its_session()
        {
            Assert.Contains("(lanreren.Views.LoginChange_page)", LogInWhileElsewhere("elsewhere-b"));
            try
            {
                // Leaving the device list goes back to the login page with the code kept. The
                // other device's session stays untouched, and isAutoLogin is cleared.
                var screen = phone.Send("back");
                Assert.Contains("(lanreren.Views.login_page)", screen);
                Assert.Contains("entry tb_usercode: \"clerk\"", screen);
                Assert.Equal("elsewhere-b", Assert.Single(SessionsOf("clerk")).ConnID);
                Assert.False(StoredUser("clerk").isAutoLogin);
            }
            finally
            {
                // Runs even when an assertion fails, so the seeded session does not remain for
                // later tests.
                EndSessions("elsewhere-b");
            }
        }

        [Fact]
        public void The_next_start_after_another_device_took_over_logs_off_instead_of_logging_in()
        {
            // The app logs in and closes. While it is closed, clerk's sessions are replaced by one
            // on another device, as if that device had taken over.
            LogIn();
            phone.Quit();
            lock (Backend.Sync)
                Backend.Connections.RemoveAll(c => c.UserID == Backend.FindUser("clerk").UserID);
            SessionElsewhere("clerk", 101, "elsewhere-c", "X3");
            try
            {
                // On restart the app must land on the login page rather than home. The other
                // device's session must survive.
                phone.Start();
                var screen = phone.Screen();
                Assert.Contains("(lanreren.Views.login_page)", screen);
                Assert.Contains("entry tb_usercode: \"clerk\"", screen);
                Assert.Equal("elsewhere-c", Assert.Single(SessionsOf("clerk")).ConnID);
            }
            finally
            {
                EndSessions("elsewhere-c");
            }
        }

        [Fact]
        public void A_full_tenant_asks_to_force_a_user_offline_before_its_store_can_be_picked()
        {
            // 演示餐饮 allows two users at once; clerk and manager hold its places here.
            SessionElsewhere("clerk", 102, "limit-clerk", "L1");
            // Both seeded sessions are on tenant 102.
            SessionElsewhere("manager", 102, "limit-manager", "L2");
            try
            {
                // admin logs in, and picking 演示餐饮 shows the user-limit page listing the seeded
                // sessions.
                LogIn("admin", "admin123");
                var limit = phone.Send("tap 演示餐饮");
                Assert.Contains("许可用户限制 (lanreren.Views.LoginUserLimit_page)", limit);
                Assert.Contains("收银员小王 | Acme | L1", limit);

                // 强制下线 removes the listed session from both the page and the server, which frees a
                // place for admin.
                var after = phone.Send("tap 强制下线");
                Assert.DoesNotContain("L1", after);
                Assert.DoesNotContain(Backend.ConnectionsCopy(), c => c.ConnID == "limit-clerk");

                // After the place is freed, 登 录 goes on to the store list. admin's only session is
                // then on tenant 102.
                Assert.Contains("(lanreren.Views.select_tenant_store_page)", phone.Send("tap 登 录"));
                var home = phone.Send("tap 餐饮一店");
                Assert.Contains("label: 餐饮一店", home);
                Assert.Equal(102, Assert.Single(SessionsOf("admin")).TenantID);
            }
            finally
            {
                // Removes both seeded sessions, including limit-clerk, which was already forced
                // off.
                EndSessions("limit-clerk", "limit-manager");
            }
        }

        // ---- members ----------------------------------------------------------------------

        [Fact]
        public void A_member_found_by_phone_shows_on_the_sale_with_balance_and_points_and_member_prices()
        {
            // One item is on the sale before a member is chosen, so the member price can be seen
            // in 应收.
            LogIn();
            phone.Send("tap tab:开单");
            phone.Send("scan 1001");
            phone.Send("tap [scan]");
            phone.Send("tap [more_point]");
            Assert.Contains("(lanreren.Views.HY_page)", phone.Send("tap 选择会员"));

            // Searching the entry by phone number fills the page with the member's name, card
            // number and phone.
            var found = phone.Send("type " + MemberSearch + " 13800000001");
            Assert.Contains("label: 张三", found);
            Assert.Contains("label: 8800001", found);
            Assert.Contains("label: 13800000001", found);

            // The member is read from the backend before confirming, so the header can be compared
            // with its stored values. CZJE is formatted with two decimals.
            var member = Backend.FindMember("VM001");
            var sale = phone.Send("tap 确定");
            Assert.Contains("(lanreren.Views.pos_page)", sale);
            Assert.Contains("会员：张三(VM001)", sale);
            Assert.Contains("余额：" + member.CZJE.ToString("F2") + "积分：" + member.JF, sale);
            // With the member, 应收 is 1.80. After the member is dropped below, it goes back to
            // 2.00, so the member price is 0.20 lower for this line.
            Assert.Contains("应收：1.80", sale);

            phone.Send("tap [more_point]");
            // Opening member selection while a member is set asks first; answering 确定 clears the
            // member.
            Assert.Contains("当前已使用会员卡,确定或取消使用？", phone.Send("tap 选择会员"));
            var without = phone.Send("answer 确定");
            Assert.Contains("会员：无会员", without);
            Assert.Contains("应收：2.00", without);
        }

        [Fact]
        public void An_unknown_member_is_reported_and_no_member_can_be_confirmed_without_a_find()
        {
            LogIn();
            phone.Send("tap tab:开单");
            phone.Send("tap [more_point]");
            phone.Send("tap 选择会员");

            // Confirming before any member is found is refused.
            Assert.Contains("请选择一个会员！", phone.Send("tap 确定"));
            phone.Send("answer 确定");
            // A search for an unknown code raises an alert naming that code. The confirm after it
            // is still refused, because a failed search selects nobody.
            Assert.Contains("dialog alert \"查找会员出错\": 没有找到会员[VM404]", phone.Send("type " + MemberSearch + " VM404"));
            phone.Send("answer 确定");
            Assert.Contains("请选择一个会员！", phone.Send("tap 确定"));
            phone.Send("answer 确定");
            Assert.Contains("会员：无会员", phone.Send("back"));
        }

        // ---- 我的: account and security ----------------------------------------------------

        [Fact]
        public void Account_page_uploads_and_clears_the_photo_changes_the_password_and_logs_off()
        {
            // clerk is the backend's own user object. The assertions read its Photo and Password
            // directly, and finally restores both.
            var clerk = Backend.FindUser("clerk");
            // A unique temp name keeps parallel or repeated runs from sharing the file.
            var picture = Path.Combine(Path.GetTempPath(), "me-" + Guid.NewGuid().ToString("N") + ".jpg");
            // Known bytes are written, so the upload can be compared byte for byte with what
            // Backend.Files stores.
            File.WriteAllBytes(picture, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 });
            try
            {
                LogIn();
                phone.Send("tap tab:我的");
                var page = phone.Send("tap 账号与安全");
                Assert.Contains("账号与安全 (lanreren.Views.myinfo_user_page)", page);
                Assert.Contains("label: 收银员小王", page);

                // PickedFile is set before the tap, so picking from the photo library returns this
                // file.
                Plugin.Media.CrossMedia.Current.PickedFile = picture;
                phone.Send("tap btn_photo");
                var uploaded = phone.Send("answer 从照片库选择");
                // After the upload, Photo is the key into Backend.Files. The image source is
                // brinobex_url plus that key, both on this page and on the page it returns to.
                Assert.False(string.IsNullOrEmpty(clerk.Photo));
                Assert.Equal(File.ReadAllBytes(picture), Backend.Files[clerk.Photo]);
                Assert.Contains("image img_photo: " + renvilix.Global.brinobex_url + clerk.Photo, uploaded);
                Assert.Contains("image img_photo: " + renvilix.Global.brinobex_url + clerk.Photo, phone.Send("back"));

                // Opened again with a photo, the page still follows a change of it.
                phone.Send("tap 账号与安全");
                phone.Send("tap btn_photo");
                var cleared = phone.Send("answer 清除头像");
                // Clearing sets Photo to an empty string. The first img_photo line of the screen
                // then falls back to the default image.
                Assert.Equal("", clerk.Photo);
                Assert.Contains("default_user.jpg", cleared.Split('\n').First(l => l.Contains("img_photo")));

                phone.Send("tap btn_editpwd");
                phone.Send("type tb_pwd 123456");
                phone.Send("type tb_newpwd 654321");
                phone.Send("type tb_confirm 654321");
                Assert.Contains("dialog alert: 密码已修改", phone.Send("tap btnConfirm"));
                // The new password reaches the backend user, which is why finally has to restore
                // 123456.
                Assert.Equal("654321", clerk.Password);
                phone.Send("answer 确定");

                // 退出登录 ends every clerk session, clears isAutoLogin and keeps the code in the
                // login entry.
                var login = phone.Send("tap 退出登录");
                Assert.Contains("(lanreren.Views.login_page)", login);
                Assert.Contains("entry tb_usercode: \"clerk\"", login);
                Assert.Empty(SessionsOf("clerk"));
                Assert.False(StoredUser("clerk").isAutoLogin);

                // Logging in with the new password proves the change took effect on the server.
                phone.Send("type tb_pwd 654321");
                Assert.Contains("(lanreren.Views.home_page)", phone.Send("tap 登 录"));
            }
            finally
            {
                // Restores the shared user under the lock. Later tests call LogIn with its default
                // password 123456 and expect no photo.
                lock (Backend.Sync)
                {
                    clerk.Password = "123456";
                    clerk.Photo = "";
                }
                // The temp picture is removed whether or not the test passed.
                File.Delete(picture);
            }
        }

        [Fact]
        public void A_password_change_stops_at_a_mismatch_and_shows_the_servers_refusal_of_a_wrong_old_password()
        {
            LogIn();
            phone.Send("tap tab:我的");
            phone.Send("tap 账号与安全");
            phone.Send("tap btn_editpwd");
            phone.Send("type tb_pwd 123456");
            phone.Send("type tb_newpwd abc");
            phone.Send("type tb_confirm abd");
            // The mismatch between the new password and its confirmation is reported in lb_error.
            Assert.Contains("label lb_error: 两次输入密码不一致，请重新输入", phone.Send("tap btnConfirm"));

            // The confirmation is corrected, and a wrong old password is given instead.
            phone.Send("type tb_confirm abc");
            phone.Send("type tb_pwd 111111");
            // The server's refusal keeps the edit page open with its message. The stored password
            // stays 123456.
            var refused = phone.Send("tap btnConfirm");
            Assert.Contains("(lanreren.Views.myinfo_editpwd_page)", refused);
            Assert.Contains("label lb_error: 原密码错误", refused);
            Assert.Equal("123456", Backend.FindUser("clerk").Password);
        }

        [Fact]
        public void Switching_store_on_the_account_page_moves_the_session_and_a_session_taken_over_elsewhere_logs_off()
        {
            // manager logs in to 总店, then switches to 东街分店 from the account page.
            LogIn("manager", "888888");
            phone.Send("tap 总店");
            phone.Send("tap tab:我的");
            phone.Send("tap 账号与安全");
            phone.Send("tap 切换门店");
            Assert.Contains("label: 东街分店", phone.Send("tap 东街分店"));
            // The account page label and the stored SName both follow the switch.
            Assert.Contains("label lb_sname: 东街分店", phone.Send("back"));
            Assert.Equal("东街分店", StoredUser("manager").SName);
            var session = Assert.Single(SessionsOf("manager"));

            // Another device logs in as manager and takes the session over.
            EndSessions(session.ConnID);
            // The new session is on the same tenant 101, under a ConnID this phone does not know.
            SessionElsewhere("manager", 101, "elsewhere-d", "X4");
            try
            {
                // The next 切换门店 meets the taken-over session and falls back to the login page with
                // manager's code.
                phone.Send("tap 账号与安全");
                var screen = phone.Send("tap 切换门店");
                Assert.Contains("(lanreren.Views.login_page)", screen);
                Assert.Contains("entry tb_usercode: \"manager\"", screen);
            }
            finally
            {
                EndSessions("elsewhere-d");
            }
        }

        // ---- 我的: feedback, contact, help -------------------------------------------------

        [Fact]
        public void Feedback_is_stored_on_the_server_and_blank_feedback_is_refused()
        {
            LogIn();
            phone.Send("tap tab:我的");
            Assert.Contains("我要反馈 (lanreren.Views.myinfo_feedback_page)", phone.Send("tap 我要反馈"));
            // Submitting without any text is refused with a dialog.
            Assert.Contains("反馈内容不能为空", phone.Send("tap 提交"));
            phone.Send("answer 确定");

            // A GUID suffix makes the text unique, so Assert.Single finds this entry among
            // feedback left by other runs.
            string text = "扫码后偶尔不出商品 " + Guid.NewGuid().ToString("N");
            phone.Send("tap btn_feedbackType");
            phone.Send("answer 报错");
            phone.Send("type 您的姓名： 小王");
            phone.Send("type 联系方式： 13900000000");
            phone.Send("type 请描述您的意见 " + text);
            Assert.Contains("感谢您的反馈！", phone.Send("tap 提交"));
            Assert.Contains("(lanreren.Views.myinfo_page)", phone.Send("answer 确定"));

            // The entry's Title is the type picked, its UserCode is the logged-in user, and the
            // name and contact are folded into Text.
            var entry = Assert.Single(Backend.LogsOf("feedback"), l => l.Text.Contains(text));
            Assert.Equal("报错", entry.Title);
            Assert.Equal("clerk", entry.UserCode);
            Assert.Contains("小王", entry.Text);
            Assert.Contains("13900000000", entry.Text);
        }

        [Fact]
        public void Contact_us_dials_the_hotline_and_the_help_centre_shows_the_help_site()
        {
            LogIn();
            phone.Send("tap tab:我的");
            Assert.Contains("label: 400-123-4567", phone.Send("tap 联系我们"));
            // The dial action is written to Console. Console.Out is swapped for a StringWriter
            // around the tap and restored in finally, so later output is not lost.
            var console = Console.Out;
            var dialer = new StringWriter();
            Console.SetOut(dialer);
            try
            {
                phone.Send("tap btn_shouqianphont");
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("dial 400-123-4567", dialer.ToString());

            phone.Send("back");
            // 帮助中心 opens a web view on the help site.
            Assert.Contains("webview webView: https://www.help-site.example/help/index", phone.Send("tap 帮助中心"));
        }

        /// <summary>
        /// Removes all of clerk's sessions and seeds one under connID. elsewhere-a gets model X1,
        /// any other ID X2. The screen returned is the one right after the tap, with no wait for a
        /// later screen as LogIn has.
        /// </summary>
        string LogInWhileElsewhere(string connID)
        {
            lock (Backend.Sync)
                Backend.Connections.RemoveAll(c => c.UserID == Backend.FindUser("clerk").UserID);
            SessionElsewhere("clerk", 101, connID, connID == "elsewhere-a" ? "X1" : "X2");
            phone.Send("type tb_usercode clerk");
            phone.Send("type tb_pwd 123456");
            return phone.Send("tap 登 录");
        }
    }
}

/*
 * Drives the 我的 settings and the account locks with phone commands, restarting the app to check
 * what the next start asks for. Restart quits and starts the phone and accepts either the lock
 * page or the home page, because which one appears depends on the locks that are on.
 * OpenAccountPage reaches the account page from the 我的 tab. A gesture command takes a string of
 * digits. The fingerprint sensor's enrolled state and the back-end's app version are shared with
 * other tests, and both are restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Emulator;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>
    /// 我的 → 系统设置 (settings kept per user, update check, 关于) and the locks of 账号与安全
    /// (gesture and fingerprint) that the next start asks for.
    /// </summary>
    [Collection("app")]
    public class SettingsLockTests : AppOnPhone
    {
        /// <summary>The user ends the app and starts it again: the stored user logs in by itself.</summary>
        string Restart()
        {
            phone.Quit();
            phone.Start();
            // Either marker ends the wait: the lock page when a lock is on, home otherwise.
            return ScreenShowing("(lanreren.zwlock_page)", "(lanreren.Views.home_page)");
        }

        string OpenAccountPage()
        {
            phone.Send("tap tab:我的");
            phone.Send("tap btn_user");
            return ScreenShowing("(lanreren.Views.myinfo_user_page)");
        }

        [Fact]
        public void A_gesture_set_twice_locks_the_next_start_until_it_is_drawn_and_turning_it_off_needs_it()
        {
            LogIn();
            OpenAccountPage();
            // Setting a gesture needs two drawings. The first asks for the second, and a matching
            // second turns the lock on.
            Assert.Contains("label lb_info: 请绘制手势密码", phone.Send("tap btn_ss"));
            Assert.Contains("label lb_info: 再次绘制手势密码", phone.Send("gesture 1235"));
            var account = phone.Send("gesture 1235");
            Assert.Contains("switch sw_ss: on", account);
            Assert.Contains("修改手势密码", account);

            // With only the gesture on, the lock page shows no fingerprint prompt.
            var start = Restart();
            Assert.Contains("验证解锁 (lanreren.zwlock_page)", start);
            Assert.DoesNotContain("lb_zwinfo", start);
            // A wrong gesture keeps the lock page and shows an error; the right one opens home.
            Assert.Contains("label lb_ssinfo: 手势密码不对，请重新绘制", phone.Send("gesture 1236"));
            phone.Send("gesture 1235");
            Assert.Contains("(lanreren.Views.home_page)", ScreenShowing("(lanreren.Views.home_page)"));

            OpenAccountPage();
            // Turning the lock off first asks for the current gesture. 123 is refused, and 1235
            // switches it off, after which a restart goes straight home.
            Assert.Contains("手势密码解锁 (lanreren.zwlock_page)", phone.Send("tap btn_ss"));
            Assert.Contains("手势密码不对", phone.Send("gesture 123"));
            Assert.Contains("switch sw_ss: off", phone.Send("gesture 1235"));

            Assert.Contains("(lanreren.Views.home_page)", Restart());
        }

        [Fact]
        public void A_second_drawing_that_differs_is_asked_again_and_a_change_needs_the_old_gesture_first()
        {
            LogIn();
            OpenAccountPage();
            phone.Send("tap btn_ss");
            ScreenShowing("请绘制手势密码");
            phone.Send("gesture 1235");
            // A second drawing that differs keeps the first one. One matching drawing afterwards
            // then completes the setting.
            Assert.Contains("再次绘制的手势密码已上次不同，请重新绘制", phone.Send("gesture 1236"));
            Assert.Contains("switch sw_ss: on", phone.Send("gesture 1235"));

            // A change asks for the old gesture first. A wrong one (159) is refused, and the new
            // gesture must then be drawn twice.
            Assert.Contains("label lb_info: 请绘制原手势密码", phone.Send("tap 修改手势密码"));
            Assert.Contains("原手势密码不正确，请再次绘制", phone.Send("gesture 159"));
            Assert.Contains("请绘制新的手势密码", phone.Send("gesture 1235"));
            Assert.Contains("再次绘制手势密码", phone.Send("gesture 357"));
            Assert.Contains("(lanreren.Views.myinfo_user_page)", phone.Send("gesture 357"));

            // The lock now takes the new gesture only.
            Assert.Contains("(lanreren.zwlock_page)", Restart());
            Assert.Contains("手势密码不对", phone.Send("gesture 1235"));
            phone.Send("gesture 357");
            Assert.Contains("(lanreren.Views.home_page)", ScreenShowing("(lanreren.Views.home_page)"));
        }

        [Fact]
        public void The_fingerprint_lock_takes_an_enrolled_finger_only_and_a_lock_page_left_stops_listening()
        {
            LogIn();
            OpenAccountPage();
            // While a finger is enrolled, fingerprint turns on with a single tap.
            Assert.Contains("switch sw_zw: on", phone.Send("tap btn_zw"));

            var start = Restart();
            Assert.Contains("label lb_zwinfo: 扫描已有指纹解锁", start);
            Assert.DoesNotContain("lb_ssinfo", start);
            Assert.Contains("label lb_zwinfo: 指纹密码不对，请重新扫描", phone.Send("finger fail"));
            phone.Send("finger ok");
            Assert.Contains("(lanreren.Views.home_page)", ScreenShowing("(lanreren.Views.home_page)"));

            // Turning it off: leaving the check changes nothing, and the sensor is no longer read.
            OpenAccountPage();
            Assert.Contains("指纹密码解锁 (lanreren.zwlock_page)", phone.Send("tap btn_zw"));
            // Going back from the check page leaves the switch on. A finger given after that must
            // reach no listener and raise no unhandled error.
            Assert.Contains("switch sw_zw: on", phone.Send("back"));
            Assert.Contains("nothing is waiting for a fingerprint", phone.Send("finger ok"));
            Assert.Null(phone.LastUnhandled);

            phone.Send("tap btn_zw");
            // Tapping again and giving an enrolled finger turns the lock off.
            Assert.Contains("switch sw_zw: off", phone.Send("finger ok"));
            Assert.Contains("(lanreren.Views.home_page)", Restart());
        }

        [Fact]
        public void With_both_locks_either_unlocks_and_a_phone_without_an_enrolled_finger_cannot_turn_fingerprint_on()
        {
            LogIn();
            OpenAccountPage();
            phone.Send("tap btn_ss");
            phone.Send("gesture 2580");
            phone.Send("gesture 2580");
            Assert.Contains("switch sw_zw: on", phone.Send("tap btn_zw"));

            // With both locks on, the lock page shows both prompts.
            var start = Restart();
            Assert.Contains("lb_zwinfo", start);
            Assert.Contains("lb_ssinfo", start);
            phone.Send("gesture 258");
            Assert.Contains("(lanreren.Views.home_page)", ScreenShowing("(lanreren.Views.home_page)"));
            // The gesture opened the app; the finger that comes after reaches no page.
            Assert.Contains("nothing is waiting for a fingerprint", phone.Send("finger ok"));
            Assert.Null(phone.LastUnhandled);

            OpenAccountPage();
            phone.Send("tap btn_zw");
            Assert.Contains("switch sw_zw: off", phone.Send("finger ok"));
            // With no finger enrolled, turning fingerprint on shows an alert and the switch stays
            // off. The finally block re-enrols so that later tests can use the sensor.
            FingerprintSensor.Enrolled = false;
            try
            {
                var screen = phone.Send("tap btn_zw");
                Assert.Contains("您的机器不支持指纹", screen);
                Assert.Contains("switch sw_zw: off", phone.Send("answer OK"));
            }
            finally
            {
                FingerprintSensor.Enrolled = true;
            }
        }

        [Fact]
        public void The_settings_page_keeps_its_entries_across_a_restart()
        {
            LogIn();
            phone.Send("tap tab:我的");
            var page = phone.Send("tap 系统设置");
            Assert.Contains("系统设置 (lanreren.Views.myinfo_config_page)", page);
            Assert.Contains("switch: on", page);
            // Flips 是否显示图片 and 开单后立即打印 and picks an 80mm paper width. changed is the page after
            // that pick, the state that must survive the restart.
            phone.Send("tap 是否显示图片");
            phone.Send("tap 开单后立即打印");
            phone.Send("tap 打印机出纸宽度");
            var changed = phone.Send("answer 80mm");

            Restart();
            phone.Send("tap tab:我的");
            var again = phone.Send("tap 系统设置");
            Assert.Equal(Switches(changed), Switches(again));
            // In the order Switches reads them: print after bill on, single scan on, show pictures
            // off.
            Assert.Equal(new[] { true, true, false }, Switches(again));
            Assert.Contains("label: 80mm", again);
        }

        /// <summary>The switches of the settings page in order: 开单后立即打印, 是否默认单次扫描, 是否显示图片.</summary>
        static bool[] Switches(string screen)
        {
            // Only lines whose trimmed text starts with "switch:" count, so named switches such as
            // "switch sw_ss:" are left out. Any state other than exactly "on" reads as false.
            var states = new List<bool>();
            foreach (var line in screen.Split('\n'))
                if (line.Trim().StartsWith("switch:", StringComparison.Ordinal))
                    states.Add(line.Trim() == "switch: on");
            return states.ToArray();
        }

        [Fact]
        public void The_update_check_compares_the_servers_version_file_with_the_installed_version()
        {
            LogIn();
            phone.Send("tap tab:我的");
            phone.Send("tap 系统设置");
            var backend = PosBackend.Server.Backend;
            string before;
            // The version is read and written under the back-end's Sync lock, the same lock
            // SetAppVersion takes.
            lock (backend.Sync)
                before = backend.AppVersion;
            var opened = new List<string>();
            Action<Intent> onIntent = intent => opened.Add(intent.Action + " " + intent.Data);
            // Records each external activity the app starts, so the number of downloads opened can
            // be counted. The handler is removed in finally.
            ActivityThread.ExternalActivityStarted += onIntent;
            try
            {
                // 1.0.0 matches the installed version, so no update is offered. 1.0.1 is newer and
                // opens one download, 0.9.9 is older, and "v2" gives the failure alert while
                // opened still holds that single entry.
                SetAppVersion("1.0.0");
                Assert.Contains("toast: 当前已是最新版本", phone.Send("tap 检查更新"));

                SetAppVersion("1.0.1");
                Assert.Contains("有新版本可用，是否现在更新？", phone.Send("tap 检查更新"));
                phone.Send("answer 确定");
                Assert.Single(opened);
                // The opened intent is a view action whose data ends in .apk.
                Assert.StartsWith(Intent.ActionView + " ", opened[0]);
                Assert.EndsWith(".apk", opened[0]);

                SetAppVersion("0.9.9");
                Assert.Contains("toast: 当前已是最新版本", phone.Send("tap 检查更新"));

                SetAppVersion("v2");
                Assert.Contains("更新失败，请稍候重试", phone.Send("tap 检查更新"));
                phone.Send("answer 确定");
                Assert.Single(opened);
            }
            finally
            {
                ActivityThread.ExternalActivityStarted -= onIntent;
                // Puts back the version read at the start, so later tests see the back-end as it
                // was.
                SetAppVersion(before);
            }
        }

        static void SetAppVersion(string version)
        {
            var backend = PosBackend.Server.Backend;
            lock (backend.Sync)
                backend.AppVersion = version;
        }

        [Fact]
        public void About_shows_the_installed_version_and_its_entries_answer()
        {
            LogIn();
            phone.Send("tap tab:我的");
            phone.Send("tap 系统设置");
            var about = phone.Send("tap 关于");
            Assert.Contains("关于 (lanreren.Views.myinfo_about_page)", about);
            // 关于 shows the installed version as V1.0.0, the version the update check compares
            // with.
            Assert.Contains("V1.0.0", about);

            Assert.Contains("暂无更新日志", phone.Send("tap btn_gelog"));
            phone.Send("answer 确定");
            // The second button opens an in-app web view, and back returns to 关于.
            Assert.Contains("webview webView: http://posvendor.example", phone.Send("tap btn_brinobex"));
            Assert.Contains("(lanreren.Views.myinfo_about_page)", phone.Send("back"));
        }
    }
}

using System;
using System.IO;
using AndroidHost;

namespace lanreren.Tests
{
    /// <summary>
    /// The app started as on a phone (launcher → MainActivity → App) with a fresh data folder,
    /// against the server stand-in; the base of the tests that drive a job through the screen.
    /// </summary>
    public abstract class AppOnPhone : IDisposable
    {
        protected readonly PhoneHost phone = new PhoneHost(TextWriter.Null);

        protected AppOnPhone()
        {
            _ = PosBackend.Server;
            var home = Path.Combine(Path.GetTempPath(), "lanreren-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            phone.Start();
        }

        public void Dispose()
        {
            phone.Quit();
        }

        /// <summary>
        /// Waits until the condition holds (work the app started in the background: a print job, a
        /// server record), bounded generously for a loaded machine; returns whether it holds.
        /// </summary>
        protected static bool Eventually(Func<bool> condition)
        {
            for (var deadline = DateTime.UtcNow.AddMinutes(1); !condition() && DateTime.UtcNow < deadline; )
                System.Threading.Thread.Sleep(100);
            return condition();
        }

        /// <summary>The screen once it shows one of the texts (a page or rows the app fills from a background task).</summary>
        protected string ScreenShowing(params string[] texts)
        {
            var screen = phone.Screen();
            Eventually(() =>
            {
                phone.WaitIdle();
                return Array.Exists(texts, (screen = phone.Screen()).Contains);
            });
            return screen;
        }

        /// <summary>
        /// Logs in with a seeded user, whose earlier sessions (other tests' phones) the server has
        /// ended; returns the screen the login leads to (the main page with its tabs, or the list
        /// of stores or tenants to choose from).
        /// </summary>
        protected string LogIn(string user = "clerk", string password = "123456")
        {
            var backend = PosBackend.Server.Backend;
            lock (backend.Sync)
                backend.Connections.RemoveAll(c => c.UserID == backend.FindUser(user).UserID);
            phone.Send("type tb_usercode " + user);
            phone.Send("type tb_pwd " + password);
            phone.Send("tap 登 录");
            return ScreenShowing("tabs: [", "(lanreren.Views.select_");
        }
    }
}

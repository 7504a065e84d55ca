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
        /// The screen once it shows the text: a page the app opens after a server call that starts
        /// on a background thread may come a moment after the UI thread went quiet.
        /// </summary>
        protected string ScreenShowing(params string[] texts)
        {
            var screen = phone.Screen();
            for (var deadline = DateTime.UtcNow.AddSeconds(15); !Array.Exists(texts, screen.Contains) && DateTime.UtcNow < deadline; screen = phone.Screen())
            {
                System.Threading.Thread.Sleep(200);
                phone.WaitIdle();
            }
            return screen;
        }

        /// <summary>Logs in with a seeded user, whose earlier sessions (other tests' phones) the server has ended.</summary>
        protected string LogIn(string user = "clerk", string password = "123456")
        {
            var backend = PosBackend.Server.Backend;
            lock (backend.Sync)
                backend.Connections.RemoveAll(c => c.UserID == backend.FindUser(user).UserID);
            phone.Send("type tb_usercode " + user);
            phone.Send("type tb_pwd " + password);
            return phone.Send("tap 登 录");
        }
    }
}

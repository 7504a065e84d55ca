// Stand-in for Android launching the app and for the phone around it (the host). Start does
// Android's part of an app start: installs the package from its AndroidManifest.xml, prepares the
// main thread's looper (the UI thread), and has the launcher start the launcher activity; from
// there the app runs as on a phone (the launcher activity starts MainActivity, which loads the
// Forms App). Commands stand in for the screen and the finger (show, tap, type, pick, pull, answer),
// the devices (scan, photo, finger, gesture) and the keys (back, quit). After each command the host waits
// until the UI thread is idle and shows the screen. The printers' output, toasts, alerts and the
// loading mask appear on standard output and on the screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.OS;
using Android.Runtime;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
    public sealed class PhoneHost
    {
        /// <summary>The app's main assembly, as the package holds it.</summary>
        public const string AppAssembly = "lanreren.Droid";

        static readonly object processGate = new object();
        static bool processStarted;
        static ScreenDialogs dialogs;
        static PdaPrinter pdaPrinter;
        static PhoneHost current;

        readonly TextWriter output;
        readonly object gate = new object();
        readonly List<string> printed = new List<string>();
        readonly List<string> unseenToasts = new List<string>();
        bool running;
        bool crashed;

        public PhoneHost(TextWriter output = null)
        {
            this.output = output ?? Console.Out;
        }

        /// <summary>How long a command may keep the UI thread busy before the screen is shown anyway.</summary>
        public TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds(30);

        /// <summary>The app has an activity on screen.</summary>
        public bool IsRunning
        {
            get { lock (gate) return running && !crashed; }
        }

        /// <summary>Each print job of either printer, as the printed lines joined by newlines.</summary>
        public IReadOnlyList<string> Printed
        {
            get { lock (gate) return printed.ToArray(); }
        }

        /// <summary>The last exception no code caught and whether the app's handler marked it handled.</summary>
        public (Exception Exception, bool Handled)? LastUnhandled { get; private set; }

        // ---- the process ------------------------------------------------------------------

        /// <summary>
        /// Starts the app as the launcher does and waits until its first screen is up. A second
        /// start in the same process is a warm start: the process, its Application and its
        /// statics stay, the activities are new.
        /// </summary>
        public void Start()
        {
            StartProcess();
            lock (processGate)
                current = this;
            lock (gate)
            {
                running = true;
                crashed = false;
            }
            dialogs.NewWindow();
            var launcher = ActivityThread.FindLauncherActivity(app)
                ?? throw new InvalidOperationException("the app has no launcher activity (MainLauncher = true)");
            ActivityThread.StartLauncher(launcher);
            WaitIdle();
        }

        static Assembly app;

        /// <summary>
        /// The app's process comes up (once): the package is installed from its manifest, its
        /// assemblies are loaded, the main thread and its looper run, and the devices are wired to
        /// the screen. Start does it when needed; a test run calls it first when other code in the
        /// process may touch Xamarin.Forms before the app starts.
        /// </summary>
        public static void StartProcess()
        {
            lock (processGate)
            {
                if (processStarted)
                    return;
                processStarted = true;

                ActivityThread.Install(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml"));
                app = Package.Load(AppAssembly);

                // The main thread: the UI thread of the Forms platform, with Android's main looper.
                UiThread.Start();
                UiThread.Invoke(() =>
                {
                    if (Looper.MainLooper == null)
                        Looper.PrepareMainLooper();
                });
                Looper.MainLooper.UseDispatcher(UiThread.Post);

                // An exception escaping work on the main thread reaches the runtime's handler.
                UiThread.UnhandledException += (s, e) => current?.OnUnhandled(e);

                dialogs = new ScreenDialogs(new Acr.UserDialogs.UserDialogsImpl());
                Acr.UserDialogs.UserDialogs.Instance = dialogs;
                dialogs.Toasted += text => current?.OnToast(text);
                Android.Widget.Toast.ToastShown += text => current?.OnToast(text);

                Android.Emulator.BluetoothPrinter.JobFinished += (p, job) => current?.OnPrinted("蓝牙打印机 " + p.Name, EscPos.Decode(job));
                pdaPrinter = new PdaPrinter();
                pdaPrinter.Printed += lines => current?.OnPrinted("PDA打印机", lines);
                Java.Interop.JniRecord.Recorded += pdaPrinter.OnCall;

                ActivityThread.TaskEmptied += () => current?.OnTaskEmptied();
            }
        }

        void OnUnhandled(Exception e)
        {
            bool handled = AndroidEnvironment.RaiseUnhandledException(e);
            LastUnhandled = (e, handled);
            if (!handled)
            {
                lock (gate)
                    crashed = true;
                Write("[process ended: unhandled " + e.GetType().Name + ": " + e.Message + "]");
            }
        }

        void OnToast(string text)
        {
            lock (gate)
                unseenToasts.Add(text);
        }

        void OnPrinted(string printer, List<string> lines)
        {
            var job = string.Join("\n", lines);
            lock (gate)
                printed.Add(job);
            var sb = new StringBuilder();
            sb.AppendLine("----- " + printer + " -----");
            foreach (var line in lines)
                sb.AppendLine(line);
            sb.Append("----- " + printer + " end -----");
            Write(sb.ToString());
        }

        void OnTaskEmptied()
        {
            lock (gate)
                running = false;
        }

        void Write(string text)
        {
            lock (output)
            {
                output.WriteLine(text);
                output.Flush();
            }
        }

        /// <summary>How long the loading mask may stay up after the UI thread went idle (the app waits for a reply).</summary>
        public TimeSpan LoadingTimeout { get; set; } = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Waits until the UI thread is idle and, while the loading mask is up and no dialog waits
        /// for an answer, a little longer for what the app is loading.
        /// </summary>
        public bool WaitIdle()
        {
            bool idle = UiThread.WaitIdle(IdleTimeout);
            var deadline = DateTime.UtcNow + LoadingTimeout;
            while (dialogs?.Loading != null && UiThread.Invoke(() => AndroidHost.Screen.Dialogs().Count) == 0 && IsRunning && DateTime.UtcNow < deadline)
            {
                System.Threading.Thread.Sleep(50);
                idle = UiThread.WaitIdle(IdleTimeout);
            }
            return idle;
        }

        /// <summary>Posts work to the main thread as the system would (e.g. a callback that throws) and waits until it is idle again.</summary>
        public void RunOnMainThread(Action action)
        {
            UiThread.Post(action);
            WaitIdle();
        }

        // ---- commands ---------------------------------------------------------------------

        /// <summary>
        /// Runs one command line, waits until the UI thread is idle, writes what the command said
        /// and the screen, and returns that text.
        /// </summary>
        public string Send(string line)
        {
            line = (line ?? "").Trim();
            if (line.Length == 0)
                return "";
            int space = line.IndexOf(' ');
            string command = space < 0 ? line : line.Substring(0, space);
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();

            string message;
            try
            {
                message = Run(command.ToLowerInvariant(), rest);
            }
            catch (Exception e)
            {
                message = e.GetType().Name + ": " + e.Message;
            }
            WaitIdle();

            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(message))
                sb.AppendLine("? " + message);
            sb.Append(Screen());
            var text = sb.ToString();
            Write(text);
            return text;
        }

        string Run(string command, string rest)
        {
            if (command != "quit" && command != "show" && command != "help" && !IsRunning)
                return "the app is not running";
            switch (command)
            {
                case "show":
                    return null;
                case "tap":
                    if (rest.Length == 0)
                        return "usage: tap <name or text>";
                    return OnMainThread(() => Touch.Tap(rest));
                case "type":
                    {
                        if (rest.Length == 0)
                            return "usage: type <name> <text>";
                        int sp = rest.IndexOf(' ');
                        string name = sp < 0 ? rest : rest.Substring(0, sp);
                        string text = sp < 0 ? "" : rest.Substring(sp + 1);
                        return OnMainThread(() => Touch.Type(name, text));
                    }
                case "pull":
                    if (rest.Length == 0)
                        return "usage: pull <list name>";
                    return OnMainThread(() => Touch.Pull(rest));
                case "pick":
                    {
                        int sp = rest.LastIndexOf(' ');
                        if (sp < 0 || !int.TryParse(rest.Substring(sp + 1), out int row))
                            return "usage: pick <list name> <row>";
                        string name = rest.Substring(0, sp).Trim();
                        return OnMainThread(() => Touch.Pick(name, row));
                    }
                case "answer":
                    {
                        var dialog = UiThread.Invoke(() => AndroidHost.Screen.Dialogs().LastOrDefault());
                        if (dialog == null)
                            return "no dialog is open";
                        if (!dialog.Answer(rest))
                            return "the dialog has no button \"" + rest + "\" (" + string.Join(" | ", dialog.Buttons) + ")";
                        return null;
                    }
                case "scan":
                    if (rest.Length == 0)
                        return "usage: scan <code>";
                    if (Android.Emulator.BarcodeScanner.Read(rest))
                        return null;
                    ZXing.Mobile.Camera.See(rest);
                    return null;
                case "photo":
                    // The camera or the photo picker hands over this file next (none named = cancelled).
                    Plugin.Media.CrossMedia.Current.PickedFile = rest.Length == 0 ? null : Path.GetFullPath(rest);
                    return null;
                case "finger":
                    if (rest != "ok" && rest != "fail")
                        return "usage: finger ok|fail";
                    return Android.Emulator.FingerprintSensor.Touch(rest == "ok") ? null : "nothing is waiting for a fingerprint";
                case "gesture":
                    if (rest.Length == 0)
                        return "usage: gesture <pattern>";
                    return OnMainThread(() => Touch.Gesture(rest));
                case "back":
                    {
                        // an open dialog takes the back key: it closes as its cancel button does
                        var dialog = UiThread.Invoke(() => AndroidHost.Screen.Dialogs().LastOrDefault());
                        if (dialog != null)
                            return dialog.Cancel != null && dialog.Answer(dialog.Cancel) ? null : "the dialog cannot be cancelled (" + string.Join(" | ", dialog.Buttons) + ")";
                    }
                    return OnMainThread(() =>
                    {
                        ActivityThread.BackPressed();
                        return null;
                    });
                case "quit":
                    Quit();
                    return null;
                case "help":
                    return "commands: show | tap <name or text> | type <name> <text> | pick <list> <row> | pull <list> | answer <button or text> | scan <code> | photo <file> | finger ok|fail | gesture <pattern> | back | quit";
                default:
                    return "unknown command \"" + command + "\" (help lists them)";
            }
        }

        /// <summary>
        /// Runs a touch or key on the main thread. An exception the app lets escape from it is
        /// one no code caught, and goes to the runtime's handler as on a device.
        /// </summary>
        string OnMainThread(Func<string> action)
        {
            return UiThread.Invoke(() =>
            {
                try
                {
                    return action();
                }
                catch (Exception e)
                {
                    OnUnhandled(e);
                    return null;
                }
            });
        }

        /// <summary>The user ends the app: every activity is paused, stopped and destroyed.</summary>
        public void Quit()
        {
            if (!IsRunning)
                return;
            // The printers finish the jobs they were sent: the background work that sends a job
            // (it connects to the printer), then the job while the printer is connected.
            var deadline = DateTime.UtcNow + IdleTimeout;
            while ((UiThread.BackgroundWork > 0 || Android.Emulator.BluetoothPrinter.InRange.Any(p => p.IsConnected)) && DateTime.UtcNow < deadline)
                System.Threading.Thread.Sleep(50);
            UiThread.Invoke(ActivityThread.DestroyAll);
            WaitIdle();
            lock (gate)
                running = false;
        }

        // ---- the screen -------------------------------------------------------------------

        /// <summary>The screen as text (also taking the toasts shown since the last screen).</summary>
        public string Screen()
        {
            List<string> newToasts;
            lock (gate)
            {
                newToasts = unseenToasts.ToList();
                unseenToasts.Clear();
            }
            var sb = new StringBuilder();
            if (!IsRunning)
            {
                sb.AppendLine(crashed ? "== (the app has stopped) ==" : "== (the app is closed) ==");
                foreach (var toast in newToasts)
                    sb.AppendLine("toast: " + toast);
                return sb.ToString();
            }
            UiThread.Invoke(() => RenderScreen(sb));
            foreach (var toast in newToasts)
                sb.AppendLine("toast: " + toast);
            var loading = dialogs?.Loading;
            if (loading != null)
                sb.AppendLine("loading: " + loading);
            return sb.ToString();
        }

        static void RenderScreen(StringBuilder sb)
        {
            var chain = AndroidHost.Screen.PageChain();
            var page = chain.LastOrDefault();
            if (page == null)
            {
                sb.AppendLine("== (no page) ==");
                return;
            }
            sb.AppendLine("== " + (string.IsNullOrEmpty(page.Title) ? "" : page.Title + " ") + "(" + page.GetType().FullName + ") ==");
            var tabs = AndroidHost.Screen.Tabs();
            if (tabs != null)
                sb.AppendLine("tabs: " + string.Join("  ", tabs.Children.Select(c => c == tabs.CurrentPage ? "[" + c.Title + "]" : c.Title)));
            var toolbar = AndroidHost.Screen.ToolbarItems();
            if (toolbar.Count > 0)
                sb.AppendLine("toolbar: " + string.Join(" | ", toolbar.Select(AndroidHost.Screen.ToolbarLabel)));
            foreach (var line in AndroidHost.Screen.Render(page))
                sb.AppendLine("  " + line);
            foreach (var popup in AndroidHost.Screen.Popups())
            {
                sb.AppendLine("popup (" + popup.GetType().FullName + "):");
                foreach (var line in AndroidHost.Screen.Render(popup))
                    sb.AppendLine("  " + line);
            }
            foreach (var dialog in AndroidHost.Screen.Dialogs())
            {
                sb.AppendLine("dialog " + dialog.Kind.ToString().ToLowerInvariant()
                    + (string.IsNullOrEmpty(dialog.Title) ? "" : " \"" + dialog.Title + "\"")
                    + (string.IsNullOrEmpty(dialog.Message) ? "" : ": " + dialog.Message)
                    + " [" + string.Join(" | ", dialog.Buttons) + "]");
            }
        }
    }
}

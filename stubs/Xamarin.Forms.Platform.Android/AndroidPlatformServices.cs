// Stand-in for Xamarin.Forms' Android platform: the IPlatformServices Xamarin.Forms calls through
// Device (UI thread dispatch, timers, assemblies for DependencyService, named sizes, hashes,
// streams, the application's storage), plus the device info and the animation ticker.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient s_http = new HttpClient();

        public bool IsInvokeRequired => !UiThread.IsUiThread;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        /// <summary>
        /// Raised when the application asks to quit (Application.Quit).
        /// </summary>
        public static event EventHandler QuitRequested;

        /// <summary>
        /// Raised for Device.OpenUri / Launcher requests; the URI is also written to standard output.
        /// </summary>
        public static event EventHandler<Uri> UriOpened;

        public void BeginInvokeOnMainThread(Action action)
        {
            UiThread.Post(action);
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            UiThread.StartTimer(interval, callback);
        }

        public Ticker CreateTicker()
        {
            return new UiTicker();
        }

        /// <summary>
        /// The loaded assemblies, after loading every application assembly they reference (as an
        /// Android app has all its assemblies loaded), so DependencyService finds their
        /// [assembly: Dependency] registrations.
        /// </summary>
        public Assembly[] GetAssemblies()
        {
            var pending = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            var entry = Assembly.GetEntryAssembly();
            if (entry != null)
                pending.Enqueue(entry);
            var seen = new HashSet<string>();
            while (pending.Count > 0)
            {
                var assembly = pending.Dequeue();
                if (!seen.Add(assembly.FullName))
                    continue;
                foreach (var reference in assembly.GetReferencedAssemblies())
                {
                    if (IsFrameworkAssembly(reference.Name) || seen.Contains(reference.FullName))
                        continue;
                    try
                    {
                        pending.Enqueue(Assembly.Load(reference));
                    }
                    catch (Exception)
                    {
                        // a reference the application never loads (e.g. a design-time one)
                    }
                }
            }
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        static bool IsFrameworkAssembly(string name)
        {
            return name.StartsWith("System", StringComparison.Ordinal)
                || name.StartsWith("Microsoft.", StringComparison.Ordinal)
                || name == "mscorlib" || name == "netstandard" || name == "WindowsBase";
        }

        public string GetHash(string input)
        {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                return string.Concat(bytes.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// The sizes Xamarin.Forms' Android platform uses for named font sizes.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro:
                    return 10;
                case NamedSize.Small:
                    return 14;
                case NamedSize.Medium:
                    return 17;
                case NamedSize.Large:
                    return 22;
                case NamedSize.Body:
                    return 16;
                case NamedSize.Caption:
                    return 12;
                case NamedSize.Header:
                    return 96;
                case NamedSize.Title:
                    return 24;
                case NamedSize.Subtitle:
                    return 16;
                default:
                    if (typeof(Entry).IsAssignableFrom(targetElementType) || typeof(Editor).IsAssignableFrom(targetElementType))
                        return 18;
                    return 14;
            }
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await s_http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
                return null;
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            return new AppStorage();
        }

        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine("[OpenUri] " + uri);
            UriOpened?.Invoke(this, uri);
        }

        public void QuitApplication()
        {
            QuitRequested?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Nothing is drawn, so native views have no size of their own.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(Size.Zero, Size.Zero);
        }
    }

    /// <summary>
    /// A phone screen of 1080 x 2340 pixels at 2.75 pixels per unit, held upright.
    /// </summary>
    public class AndroidDeviceInfo : DeviceInfo
    {
        public AndroidDeviceInfo()
        {
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => new Size(1080, 2340);

        public override Size ScaledScreenSize => new Size(1080 / ScalingFactor, 2340 / ScalingFactor);

        public override double ScalingFactor => 2.75;
    }

    /// <summary>
    /// Animation frames every 16 ms on the UI thread while an animation runs.
    /// </summary>
    class UiTicker : Ticker
    {
        int _generation;
        bool _enabled;

        protected override void EnableTimer()
        {
            _enabled = true;
            int generation = ++_generation;
            UiThread.StartTimer(TimeSpan.FromMilliseconds(16), () =>
            {
                if (!_enabled || generation != _generation)
                    return false;
                SendSignals(-1);
                return _enabled && generation == _generation;
            });
        }

        protected override void DisableTimer()
        {
            _enabled = false;
        }
    }

    /// <summary>
    /// The application's private storage: a folder in the phone's data folder, beside the app's
    /// local store (XDG_DATA_HOME, by default ~/.local/share), read when used.
    /// </summary>
    class AppStorage : IIsolatedStorageFile
    {
        static string Full(string path)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "forms-app-storage", path);
        }

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path)
        {
            return Task.FromResult(Directory.Exists(Full(path)));
        }

        public Task<bool> GetFileExistsAsync(string path)
        {
            return Task.FromResult(File.Exists(Full(path)));
        }

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path)
        {
            return Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
        }

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
        {
            return OpenFileAsync(path, mode, access, FileShare.None);
        }

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }
}

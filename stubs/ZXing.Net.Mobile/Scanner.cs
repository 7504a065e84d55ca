// Stand-in for ZXing.Net.Mobile and ZXing.Net.Mobile.Forms: the phone's camera scanner. The camera
// sees the codes handed to Camera.See (the host's `scan` command); with no code seen, a scan is
// cancelled.
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZXing.Mobile
{
    public class CameraResolution
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public delegate CameraResolution CameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions);

    public class MobileBarcodeScanningOptions
    {
        public int DelayBetweenContinuousScans { get; set; }
        public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();
        public CameraResolutionSelectorDelegate CameraResolutionSelector { get; set; }
    }

    /// <summary>The camera: what it sees goes to the scanner view that is scanning, else waits for the next scan.</summary>
    public static class Camera
    {
        static readonly Queue<string> seen = new Queue<string>();

        public static void See(string code)
        {
            var view = ZXing.Net.Mobile.Forms.ZXingScannerView.Active;
            if (view != null && view.IsAnalyzing)
                view.Deliver(code);
            else
                lock (seen) seen.Enqueue(code);
        }

        internal static string Next()
        {
            lock (seen) return seen.Count > 0 ? seen.Dequeue() : null;
        }
    }

    public partial class MobileBarcodeScanner
    {
        /// <summary>
        /// Returns at once with a code queued by Camera.See, or null as a cancelled scan, unlike
        /// ZXing.Net.Mobile, which opens the camera and waits for the user.
        /// </summary>
        public Task<Result> Scan()
        {
            var code = Camera.Next();
            return Task.FromResult(code == null ? null : new Result(code, null, null, BarcodeFormat.QR_CODE));
        }
    }
}

namespace ZXing.Net.Mobile.Forms
{
    using ZXing.Mobile;

    public class ZXingScannerView : View
    {
        internal static ZXingScannerView Active;

        public delegate void ScanResultDelegate(Result result);
        public event ScanResultDelegate OnScanResult;

        public MobileBarcodeScanningOptions Options { get; set; } = new MobileBarcodeScanningOptions();
        public bool IsAnalyzing { get; set; } = true;
        public bool IsTorchOn { get; set; }

        bool scanning;
        public bool IsScanning
        {
            get => scanning;
            set
            {
                scanning = value;
                if (value)
                {
                    Active = this;
                    var code = Camera.Next();
                    if (code != null) Deliver(code);
                }
                else if (Active == this) Active = null;
            }
        }

        /// <summary>
        /// Every result is reported as QR_CODE, whatever the options' PossibleFormats list.
        /// </summary>
        internal void Deliver(string code) => OnScanResult?.Invoke(new Result(code, null, null, BarcodeFormat.QR_CODE));
    }
}

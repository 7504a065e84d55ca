/*
 * Device picker page that starts a pull-to-refresh scan on opening and fills a list with
 * discovered devices, keeping one row per identifier. Tapping a device tries to connect. On
 * success, the caller's callback receives the device and the page pops itself. Every point that
 * ends a scan goes through StopScan, which also ends the list's refresh spinner.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using selvelin.EventArgs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvelin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class btconnect_page : ContentPage
    {
        /// <summary>
        /// This is resolved on each scan and stays null until the first one, which is why StopScan
        /// checks it.
        /// </summary>
        private I_BTAdapter IBTADP;
        public ObservableCollection<BTDevice> Devices { get; set; } = new ObservableCollection<BTDevice>();
        private Action<BTDevice> _execResult;

        public btconnect_page(Action<BTDevice> execResult)
        {
            InitializeComponent();
            _execResult = execResult;
            //初始化数据集
            lv_Device.ItemsSource = Devices;
            lv_Device.RefreshCommand = new Command(() =>
            {
                ScanForDevices();
            });
            // BeginRefresh runs RefreshCommand, so the first scan starts while the page is being
            // built.
            lv_Device.BeginRefresh();

        }

        private async void ScanForDevices()
        {
            // Any running scan is stopped and the list is cleared before a new scan starts.
            await StopScan();
            Devices.Clear();
            IBTADP = DependencyService.Get<I_BTAdapter>();
            IBTADP.DeviceDiscovered += I_BTAdapter_DeviceDiscovered;
            IBTADP.DeviceDiscoverOver += IBTADP_DeviceDiscoverOver;
            await IBTADP.StartScan();
        }

        private async void IBTADP_DeviceDiscoverOver(object sender, System.EventArgs e)
        {
            await StopScan();
        }


        private void I_BTAdapter_DeviceDiscovered(object sender, BTDeviceEventArgs e)
        {
            // Devices are matched by UIID, so repeat reports of one device add only a single row.
            if (!Devices.Any(a => a.UIID == e.Device.UIID))
            {
                Devices.Add(e.Device);
            }
        }

        private async void lv_Device_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is BTDevice btDevice)
            {
                // If the connection fails, the page stays open so another device can be picked.
                bool s = await IBTADP.ConnectToDevice(btDevice.UIID);
                if (s)
                {
                    _execResult(btDevice);
                    await Navigation.PopAsync();
                }
            }

            // Clearing the selection lets the same row be tapped again. This raises ItemSelected
            // with a null item, which the type check above ignores.
            lv_Device.SelectedItem = null;
            await StopScan();
        }

        private async Task StopScan()
        {
            if (IBTADP != null)
            {
                await IBTADP.StopScan();
            }
            // The spinner is ended only while it shows, so this can be called whether or not a
            // refresh is running.
            if (lv_Device.IsRefreshing)
                lv_Device.EndRefresh();
        }
    }
}

/*
 * Event data carrying one device, used by the adapter's discovery and print events.
 */
namespace selvelin.EventArgs
{
    public class BTDeviceEventArgs : System.EventArgs
    {
        public BTDevice Device;
    }
}

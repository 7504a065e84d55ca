/*
 * Forwards Bluetooth discovery broadcasts to two callbacks supplied at construction. Each device
 * found goes to the first callback, and the end of discovery triggers the second.
 */
using System;
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;

using Android.Widget;

namespace selvelin.Android
{
    [BroadcastReceiver]
    public class BT_BroadcastReceiver : BroadcastReceiver
    {
        private Action<BluetoothDevice> _whenFind;
        private Action _whenFindOver;
        public BT_BroadcastReceiver()
        {

        }
        public BT_BroadcastReceiver( Action<BluetoothDevice> whenFind, Action whenFindOver)
        {
            _whenFind = whenFind;
            _whenFindOver = whenFindOver;
        }
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action.Equals(BluetoothDevice.ActionFound))
            {
                // The found device arrives as a parcelable extra under the ExtraDevice key and is
                // passed on unchanged.
                BluetoothDevice device = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
                _whenFind(device);
            }
            // This literal is the adapter's discovery-finished action. The two checks are
            // independent, so an intent matches at most one.
            if (intent.Action.Equals("android.bluetooth.adapter.action.DISCOVERY_FINISHED"))
            {
                _whenFindOver();
            }
           
        }
    }
}

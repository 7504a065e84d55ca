// Stand-in for the Android runtime (Mono.Android): android.bluetooth.BluetoothDevice, a remote
// device by address; the one in reach is the printer.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothDevice : Java.Lang.Object, IParcelable
	{
		public const string ActionFound = "android.bluetooth.device.action.FOUND";
		public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";

		internal BluetoothDevice (string address)
		{
			Address = address;
		}

		public string Address { get; }

		/// <summary>The device's name; null when the phone has not learned it (no device there).</summary>
		public string Name {
			get { return Android.Emulator.BluetoothPrinter.Find (Address)?.Name; }
		}

		public BluetoothSocket CreateRfcommSocketToServiceRecord (Java.Util.UUID uuid)
		{
			return new BluetoothSocket (this, uuid);
		}
	}
}

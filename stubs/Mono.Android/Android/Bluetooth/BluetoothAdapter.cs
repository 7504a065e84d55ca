// Stand-in for the Android runtime (Mono.Android): android.bluetooth.BluetoothAdapter, the phone's
// Bluetooth radio: on, paired with the printer within reach (Android.Emulator.BluetoothPrinter).
// Discovery reports each device in reach (ACTION_FOUND), then ACTION_DISCOVERY_FINISHED, as
// broadcasts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothAdapter : Java.Lang.Object
	{
		public const string ActionDiscoveryStarted = "android.bluetooth.adapter.action.DISCOVERY_STARTED";
		public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";

		static readonly Regex addressPattern = new Regex ("^([0-9A-F]{2}:){5}[0-9A-F]{2}$");
		static BluetoothAdapter defaultAdapter;
		bool discovering;

		BluetoothAdapter ()
		{
		}

		/// <summary>
		/// Never null here; Android's default adapter is null on a device without Bluetooth.
		/// </summary>
		public static BluetoothAdapter DefaultAdapter {
			get {
				lock (addressPattern)
					return defaultAdapter ?? (defaultAdapter = new BluetoothAdapter ());
			}
		}

		/// <summary>Upper-case hex "00:11:22:AA:BB:CC" only, as Android checks it.</summary>
		public static bool CheckBluetoothAddress (string address)
		{
			return address != null && addressPattern.IsMatch (address);
		}

		public bool IsEnabled { get; set; } = true;

		public ICollection<BluetoothDevice> BondedDevices {
			get {
				if (!IsEnabled)
					return new List<BluetoothDevice> ();
				return Android.Emulator.BluetoothPrinter.InRange.Where (p => p.Paired).Select (p => new BluetoothDevice (p.Address)).ToList ();
			}
		}

		public BluetoothDevice GetRemoteDevice (string address)
		{
			if (!CheckBluetoothAddress (address))
				throw new Java.Lang.IllegalArgumentException (address + " is not a valid Bluetooth address");
			return new BluetoothDevice (address);
		}

		public bool StartDiscovery ()
		{
			if (!IsEnabled)
				return false;
			discovering = true;
			var context = ActivityThread.CurrentApplication;
			// Discovery ends before this call returns, its broadcasts already sent, where
			// Android's runs on after returning.
			context.SendBroadcast (new Intent (ActionDiscoveryStarted));
			foreach (var printer in Android.Emulator.BluetoothPrinter.InRange) {
				// Only the device extra is set here; Android's FOUND intent also always carries
				// the device class.
				var found = new Intent (BluetoothDevice.ActionFound);
				found.PutExtra (BluetoothDevice.ExtraDevice, new BluetoothDevice (printer.Address));
				context.SendBroadcast (found);
			}
			context.SendBroadcast (new Intent (ActionDiscoveryFinished));
			return true;
		}

		public bool CancelDiscovery ()
		{
			if (!IsEnabled)
				return false;
			discovering = false;
			return true;
		}
	}
}

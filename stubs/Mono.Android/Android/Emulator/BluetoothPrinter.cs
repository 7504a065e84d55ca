// Stand-in for the Bluetooth receipt printer paired with the phone (not an Android API). It accepts
// one serial-port (SPP) connection at a time and records every byte it receives; when the
// connection closes, the job (all bytes of that connection) is finished and reported.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.Emulator
{
	public sealed class BluetoothPrinter
	{
		/// <summary>The serial port profile's service UUID, the one service the printer offers.</summary>
		public const string SerialPortServiceUuid = "00001101-0000-1000-8000-00805f9b34fb";

		static readonly List<BluetoothPrinter> all = new List<BluetoothPrinter> {
			new BluetoothPrinter ("BT-Printer-58", "66:22:B8:30:5A:1C") { Paired = true },
		};

		readonly object gate = new object ();
		readonly List<byte[]> jobs = new List<byte[]> ();
		MemoryStream current;
		int refused;

		BluetoothPrinter (string name, string address)
		{
			Name = name;
			Address = address;
		}

		/// <summary>The printers within reach of the phone.</summary>
		public static IReadOnlyList<BluetoothPrinter> InRange {
			get { return all; }
		}

		public static BluetoothPrinter Find (string address)
		{
			return all.Find (p => string.Equals (p.Address, address, StringComparison.OrdinalIgnoreCase));
		}

		public string Name { get; }

		public string Address { get; }

		public bool Paired { get; set; }

		public bool IsConnected {
			get {
				lock (gate)
					return current != null;
			}
		}

		/// <summary>Connections refused because another one held the printer.</summary>
		public int Refused {
			get {
				lock (gate)
					return refused;
			}
		}

		/// <summary>Every finished job, oldest first.</summary>
		public IReadOnlyList<byte[]> Jobs {
			get {
				lock (gate)
					return jobs.ToArray ();
			}
		}

		/// <summary>Raised with the bytes of each finished job (the connection closed).</summary>
		public static event Action<BluetoothPrinter, byte[]> JobFinished;

		internal void Connect ()
		{
			lock (gate) {
				if (current != null) {
					refused++;
					throw new Java.IO.IOException ("read failed, socket might closed or timeout, read ret: -1");
				}
				current = new MemoryStream ();
			}
		}

		internal void Receive (byte[] buffer, int offset, int count)
		{
			lock (gate) {
				if (current == null)
					throw new Java.IO.IOException ("Broken pipe");
				current.Write (buffer, offset, count);
			}
		}

		internal void Disconnect ()
		{
			byte[] job;
			lock (gate) {
				if (current == null)
					return;
				job = current.ToArray ();
				current = null;
				jobs.Add (job);
			}
			JobFinished?.Invoke (this, job);
		}
	}
}

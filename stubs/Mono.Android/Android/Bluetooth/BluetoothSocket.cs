// Stand-in for the Android runtime (Mono.Android): android.bluetooth.BluetoothSocket, an RFCOMM
// connection to a device's service. Connect succeeds only with a device in reach that offers the
// service; the output stream writes to that device; Close ends the connection.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothSocket", DoNotGenerateAcw = true)]
	public sealed partial class BluetoothSocket : Java.Lang.Object
	{
		readonly BluetoothDevice device;
		readonly Java.Util.UUID uuid;
		Android.Emulator.BluetoothPrinter peer;
		Stream output;

		internal BluetoothSocket (BluetoothDevice device, Java.Util.UUID uuid)
		{
			this.device = device;
			this.uuid = uuid;
		}

		/// <summary>Blocks until connected; throws IOException when the device or service is not there.</summary>
		public void Connect ()
		{
			// After Close, peer is null again, so a closed socket can connect anew here; Android's
			// throws IOException once closed.
			if (peer != null)
				return;
			var printer = Android.Emulator.BluetoothPrinter.Find (device.Address);
			if (printer == null || !BluetoothAdapter.DefaultAdapter.IsEnabled
					|| !string.Equals (uuid.ToString (), Android.Emulator.BluetoothPrinter.SerialPortServiceUuid, StringComparison.OrdinalIgnoreCase))
				throw new Java.IO.IOException ("read failed, socket might closed or timeout, read ret: -1");
			printer.Connect ();
			peer = printer;
		}

		public Stream OutputStream {
			get {
				// Android hands out the stream before connecting, its writes failing then; here
				// the getter itself throws.
				if (peer == null)
					throw new Java.IO.IOException ("socket not connected");
				return output ?? (output = new SocketOutputStream (this));
			}
		}

		public void Close ()
		{
			var p = peer;
			peer = null;
			p?.Disconnect ();
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				Close ();
			base.Dispose (disposing);
		}

		sealed class SocketOutputStream : Stream
		{
			readonly BluetoothSocket socket;

			public SocketOutputStream (BluetoothSocket socket)
			{
				this.socket = socket;
			}

			public override bool CanRead => false;
			public override bool CanSeek => false;
			public override bool CanWrite => true;
			public override long Length => throw new NotSupportedException ();
			public override long Position {
				get => throw new NotSupportedException ();
				set => throw new NotSupportedException ();
			}

			public override void Write (byte[] buffer, int offset, int count)
			{
				var p = socket.peer ?? throw new Java.IO.IOException ("Broken pipe");
				p.Receive (buffer, offset, count);
			}

			public override void Flush ()
			{
			}

			protected override void Dispose (bool disposing)
			{
				if (disposing)
					socket.Close ();
				base.Dispose (disposing);
			}

			public override int Read (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
			public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
			public override void SetLength (long value) => throw new NotSupportedException ();
		}
	}
}

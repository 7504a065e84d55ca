using System;
using Android.App;
using Android.Content;
using lanreren.Interfaces;
using Xamarin.Forms;

[assembly: Dependency(typeof(brinobex_pos_ScanPda_SDK.ScanPda))]

namespace brinobex_pos_ScanPda_SDK
{
	/// <summary>
	/// The built-in laser scanner of a PDA ("LanC_S60" 蓝畅 S60, "ZX"). The scanner service
	/// broadcasts each code it reads (android.intent.ACTION_DECODE_DATA, text in "barcode_string");
	/// while the scanner is open the codes are received here and handed to the Scaning callback.
	/// </summary>
	public class ScanPda : IScanPda
	{
		public const string ActionDecodeData = "android.intent.ACTION_DECODE_DATA";
		public const string ExtraBarcodeString = "barcode_string";

		string device;
		bool isOpen;
		bool isScanning;
		int outScanMode = 1;
		int laserMode = 4;
		string lastCode;
		Action<string> onScan;
		ScanReceiver receiver;

		/// <summary>
		/// Selects the scanner; a device this class does not drive throws.
		/// </summary>
		public void initDev(string _pda)
		{
			if (_pda != "LanC_S60" && _pda != "ZX")
				throw new NotSupportedException("不支持的扫描设备：" + _pda);
			if (device != null && device != _pda)
				CloseScan();
			device = _pda;
		}

		public void ZX_Scan_InitDev()
		{
			initDev("ZX");
		}

		/// <summary>
		/// 0: the scanner types the code as keys; 1: it hands the code over (broadcast).
		/// </summary>
		public void SetOutScanMode(int mode)
		{
			if (mode != 0 && mode != 1)
				throw new ArgumentOutOfRangeException(nameof(mode));
			outScanMode = mode;
		}

		public void OpenScan()
		{
			if (device == null)
				throw new InvalidOperationException("扫描设备未初始化");
			if (isOpen)
				return;
			receiver = new ScanReceiver(this);
			Android.App.Application.Context.RegisterReceiver(receiver, new IntentFilter(ActionDecodeData));
			isOpen = true;
			isScanning = true;
		}

		public void CloseScan()
		{
			if (!isOpen)
				return;
			Android.App.Application.Context.UnregisterReceiver(receiver);
			receiver = null;
			isOpen = false;
			isScanning = false;
		}

		public void StartScan()
		{
			if (!isOpen)
				throw new InvalidOperationException("扫描器未打开");
			isScanning = true;
		}

		public void StopScan()
		{
			isScanning = false;
		}

		/// <summary>
		/// The last code read since the scanner was reset.
		/// </summary>
		public string GetScanCodeValue()
		{
			return lastCode;
		}

		/// <summary>
		/// 1: laser off; below 4: one read per trigger; below 6: continuous.
		/// </summary>
		public void ScanLaserMode(int mode)
		{
			laserMode = mode;
		}

		public void ResetScan()
		{
			CloseScan();
			lastCode = null;
			laserMode = 4;
		}

		public void Scaning(Action<string> act)
		{
			onScan = act;
		}

		/// <summary>
		/// Stops handing codes to the callback.
		/// </summary>
		public void Scaned()
		{
			onScan = null;
		}

		void Received(string code)
		{
			if (!isScanning || laserMode == 1 || outScanMode != 1 || string.IsNullOrEmpty(code))
				return;
			lastCode = code;
			onScan?.Invoke(code);
		}

		class ScanReceiver : BroadcastReceiver
		{
			readonly ScanPda owner;

			public ScanReceiver(ScanPda owner)
			{
				this.owner = owner;
			}

			public override void OnReceive(Context context, Intent intent)
			{
				owner.Received(intent.GetStringExtra(ExtraBarcodeString));
			}
		}
	}
}

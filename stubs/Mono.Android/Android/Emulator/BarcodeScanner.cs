// Stand-in for the phone's built-in barcode scanner (a PDA's laser scanner; not an Android API).
// A code read by the scanner is broadcast by its scanner service as the intent
// android.intent.ACTION_DECODE_DATA with the text in the extra "barcode_string"; an app that wants
// the codes registers a receiver for it.
using Android.App;
using Android.Content;

namespace Android.Emulator
{
	public static class BarcodeScanner
	{
		public const string ActionDecodeData = "android.intent.ACTION_DECODE_DATA";
		public const string ExtraBarcodeString = "barcode_string";

		/// <summary>Whether an app is listening for the scanner's codes.</summary>
		public static bool HasListener {
			get { return ActivityThread.HasReceiver (ActionDecodeData); }
		}

		/// <summary>The trigger is pressed over a code. Returns false when no app listens (the code is lost).</summary>
		public static bool Read (string code)
		{
			if (!HasListener || ActivityThread.CurrentApplication == null)
				return false;
			var intent = new Intent (ActionDecodeData);
			intent.PutExtra (ExtraBarcodeString, code);
			ActivityThread.CurrentApplication.SendBroadcast (intent);
			return true;
		}
	}
}

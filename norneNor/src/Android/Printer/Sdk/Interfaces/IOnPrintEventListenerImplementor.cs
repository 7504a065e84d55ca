using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Printer.Sdk.Interfaces {

	// event args for android.printer.sdk.interfaces.OnPrintEventListener.onPrintState
	public partial class PrintEventEventArgs : global::System.EventArgs {

		public PrintEventEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/android/printer/sdk/interfaces/OnPrintEventListenerImplementor")]
	internal sealed partial class IOnPrintEventListenerImplementor : global::Java.Lang.Object, IOnPrintEventListener {

		object sender;

		/// <summary>
		/// The Java peer is built from the implementor's own registered Java class, which must stay
		/// in step with the Register attribute above.
		/// </summary>
		public IOnPrintEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/android/printer/sdk/interfaces/OnPrintEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<PrintEventEventArgs> Handler;
#pragma warning restore 0649

		public void OnPrintState (int p0)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new PrintEventEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnPrintEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

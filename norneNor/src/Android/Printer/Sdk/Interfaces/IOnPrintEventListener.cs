/*
 * Binds a Java callback interface, whose one method takes an int and returns nothing, to .NET
 * through the Register attributes.
 */
using Android.Runtime;
using Java.Interop;

namespace Android.Printer.Sdk.Interfaces
{
	[Register ("android/printer/sdk/interfaces/OnPrintEventListener", "", "Android.Printer.Sdk.Interfaces.IOnPrintEventListenerInvoker")]
	public interface IOnPrintEventListener : IJavaObject
	{
		[Register ("onPrintState", "(I)V", "GetOnPrintState_IHandler:Android.Printer.Sdk.Interfaces.IOnPrintEventListenerInvoker, norneNor")]
		void OnPrintState (int p0);
	}
}

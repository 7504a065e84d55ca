using System;

using Android.Runtime;

namespace Com.Printer.Sdk {
	/// <summary>
	/// Each member is bound to its Java method by the name and JNI signature in its Register
	/// attribute. Changing a signature string breaks the lookup. Open reports success as a boolean,
	/// while Read and Write return the int that Java returns.
	/// </summary>
	[global::Android.Runtime.Register ("com/printer/sdk/BasePrinterPort", "", "Com.Printer.Sdk.IBasePrinterPortInvoker")]
	public interface IBasePrinterPort : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='BasePrinterPort']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Printer.Sdk.IBasePrinterPortInvoker, torvaRix")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='BasePrinterPort']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()Z", "GetOpenHandler:Com.Printer.Sdk.IBasePrinterPortInvoker, torvaRix")]
		bool Open ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='BasePrinterPort']/method[@name='read' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("read", "([B)I", "GetRead_arrayBHandler:Com.Printer.Sdk.IBasePrinterPortInvoker, torvaRix")]
		int Read (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk']/class[@name='BasePrinterPort']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)I", "GetWrite_arrayBHandler:Com.Printer.Sdk.IBasePrinterPortInvoker, torvaRix")]
		int Write (byte[]? p0);

	}
}

/*
 * Declares the managed binding of the Java interface com/printer/sdk/pdfutils/CodecDocument: the
 * Register attribute ties it to that Java type and to ICodecDocumentInvoker, and each member
 * forwards to the Java method named in its own attribute.
 */
using System;
using Android.Runtime;

namespace Com.Printer.Sdk.Pdfutils
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecDocument']"
	[Register ("com/printer/sdk/pdfutils/CodecDocument", "", "Com.Printer.Sdk.Pdfutils.ICodecDocumentInvoker")]
	public interface ICodecDocument : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable
	{
		// Metadata.xml XPath attribute method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecDocument']/attribute[@name='pageCount']"
		int PageCount {
			// Binds the getter to Java getPageCount with JNI signature "()I", meaning no arguments
			// and an int result; the third string names the handler-getter in
			// ICodecDocumentInvoker, assembly torvaRix, used when Java calls a managed
			// implementation.
			[global::Android.Runtime.Register ("getPageCount", "()I", "GetGetPageCountHandler:Com.Printer.Sdk.Pdfutils.ICodecDocumentInvoker, torvaRix")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecDocument']/method[@name='getPage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getPage", "(I)Lcom/printer/sdk/pdfutils/CodecPage;", "GetGetPage_IHandler:Com.Printer.Sdk.Pdfutils.ICodecDocumentInvoker, torvaRix")]
		global::Com.Printer.Sdk.Pdfutils.ICodecPage GetPage (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecDocument']/method[@name='recycle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recycle", "()V", "GetRecycleHandler:Com.Printer.Sdk.Pdfutils.ICodecDocumentInvoker, torvaRix")]
		void Recycle ();

	}

}

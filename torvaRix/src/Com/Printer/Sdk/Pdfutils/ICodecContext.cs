using System;

using Android.Runtime;

namespace Com.Printer.Sdk.Pdfutils {
	/// <summary>
	/// The ", torvaRix" suffix in each handler string names the assembly holding the invoker. If the
	/// assembly is renamed, these members can no longer be registered with Java. OpenDocument may
	/// return null.
	/// </summary>
	[global::Android.Runtime.Register ("com/printer/sdk/pdfutils/CodecContext", "", "Com.Printer.Sdk.Pdfutils.ICodecContextInvoker")]
	public interface ICodecContext : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/class[@name='CodecContext']/method[@name='openDocument' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openDocument", "(Ljava/lang/String;)Lcom/printer/sdk/pdfutils/CodecDocument;", "GetOpenDocument_Ljava_lang_String_Handler:Com.Printer.Sdk.Pdfutils.ICodecContextInvoker, torvaRix")]
		global::Com.Printer.Sdk.Pdfutils.ICodecDocument? OpenDocument (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/class[@name='CodecContext']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler:Com.Printer.Sdk.Pdfutils.ICodecContextInvoker, torvaRix")]
		void Recycle ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/class[@name='CodecContext']/method[@name='setContentResolver' and count(parameter)=1 and parameter[1][@type='android.content.ContentResolver']]"
		[Register ("setContentResolver", "(Landroid/content/ContentResolver;)V", "GetSetContentResolver_Landroid_content_ContentResolver_Handler:Com.Printer.Sdk.Pdfutils.ICodecContextInvoker, torvaRix")]
		void SetContentResolver (global::Android.Content.ContentResolver? p0);

	}
}

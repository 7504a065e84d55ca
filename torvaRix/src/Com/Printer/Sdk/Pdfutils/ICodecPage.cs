using System;
using Android.Runtime;

namespace Com.Printer.Sdk.Pdfutils
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecPage']"
	[Register ("com/printer/sdk/pdfutils/CodecPage", "", "Com.Printer.Sdk.Pdfutils.ICodecPageInvoker")]
	public interface ICodecPage : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable
	{
		// Metadata.xml XPath attribute method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecPage']/attribute[@name='height']"
		int Height {
			// Height and Width are plain Java ints read straight from the page through their "()I"
			// getters. A renderBitmap caller passes two ints and a RectF, matching the descriptor
			// "(IILandroid/graphics/RectF;)Landroid/graphics/Bitmap;", so the argument order in
			// the C# signature has to stay as declared.
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Printer.Sdk.Pdfutils.ICodecPageInvoker, torvaRix")]
			get;
		}

		// Metadata.xml XPath attribute method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecPage']/attribute[@name='decoding']"
		bool IsDecoding {
			// The "Z" return code marks a Java boolean. The getter is registered as isDecoding
			// rather than getDecoding, so the Java name has to be kept even though the C# property
			// is IsDecoding.
			[global::Android.Runtime.Register ("isDecoding", "()Z", "GetIsDecodingHandler:Com.Printer.Sdk.Pdfutils.ICodecPageInvoker, torvaRix")]
			get;
		}

		// Metadata.xml XPath attribute method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecPage']/attribute[@name='width']"
		int Width {
			// Width pairs with Height above. Changing either type from int would no longer match
			// the "()I" descriptor.
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Printer.Sdk.Pdfutils.ICodecPageInvoker, torvaRix")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecPage']/method[@name='recycle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recycle", "()V", "GetRecycleHandler:Com.Printer.Sdk.Pdfutils.ICodecPageInvoker, torvaRix")]
		void Recycle ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecPage']/method[@name='renderBitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.RectF']]"
		[global::Android.Runtime.Register ("renderBitmap", "(IILandroid/graphics/RectF;)Landroid/graphics/Bitmap;", "GetRenderBitmap_IILandroid_graphics_RectF_Handler:Com.Printer.Sdk.Pdfutils.ICodecPageInvoker, torvaRix")]
		global::Android.Graphics.Bitmap RenderBitmap (int p0, int p1, global::Android.Graphics.RectF p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.printer.sdk.pdfutils']/interface[@name='CodecPage']/method[@name='waitForDecode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("waitForDecode", "()V", "GetWaitForDecodeHandler:Com.Printer.Sdk.Pdfutils.ICodecPageInvoker, torvaRix")]
		void WaitForDecode ();

	}

}

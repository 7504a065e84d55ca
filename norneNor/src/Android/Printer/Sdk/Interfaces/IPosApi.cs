/*
 * Binds a Java device interface to .NET, giving each member a Register attribute with its Java
 * method name, its JNI signature and a connector that names a handler on the invoker type in the
 * norneNor assembly. Because the interface extends IJavaObject, any implementation wraps a Java
 * object handle. Most methods return nothing. LibVersion yields a string, and ResetPsam and
 * SendApdu each take a byte array and return an int.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.Printer.Sdk.Bean;
using Android.Printer.Sdk.Bean.Enums;
using Android.Graphics;

namespace Android.Printer.Sdk.Interfaces
{
	/// <summary>
	/// The third argument names the invoker type, which wraps a Java object of this interface when
	/// managed code receives one.
	/// </summary>
	[Register ("android/printer/sdk/interfaces/IPosApi", "", "Android.Printer.Sdk.Interfaces.IPosApiInvoker")]
	public interface IPosApi : IJavaObject
	{
		/// <summary>
		/// Read-only, because only a getter is registered. It maps to getLibVersion, and the
		/// returned java.lang.String arrives as a .NET string.
		/// </summary>
		string LibVersion {
			[Register ("getLibVersion", "()Ljava/lang/String;", "GetGetLibVersionHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")] get;
		}

		[Register ("addBackPaper", "(I)V", "GetAddBackPaper_IHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void AddBackPaper (int p0);

		/// <summary>
		/// The signature takes a BarCodeBean and an ALIGN_MODE, both as object references, so the
		/// alignment crosses JNI as a Java enum object rather than an int.
		/// </summary>
		[Register ("addBarCode", "(Landroid/printer/sdk/bean/BarCodeBean;Landroid/printer/sdk/bean/enums/ALIGN_MODE;)V", "GetAddBarCode_Landroid_printer_sdk_bean_BarCodeBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void AddBarCode (Android.Printer.Sdk.Bean.BarCodeBean p0, Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p1);

		/// <summary>
		/// (II[B)V means two ints followed by a Java byte[] and no return value, so p2 maps to that
		/// byte array.
		/// </summary>
		[Register ("addBmp", "(II[B)V", "GetAddBmp_IIarrayBHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void AddBmp (int p0, int p1, byte[] p2);

		/// <summary>
		/// Unlike AddBmp, this takes an int and an android.graphics.Bitmap object instead of raw
		/// bytes.
		/// </summary>
		[Register ("addBmp2", "(ILandroid/graphics/Bitmap;)V", "GetAddBmp2_ILandroid_graphics_Bitmap_Handler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void AddBmp2 (int p0, Android.Graphics.Bitmap p1);

		/// <summary>
		/// Z in the signature is a Java boolean, so p0 maps to bool and p1 to int.
		/// </summary>
		[Register ("addFeedPaper", "(ZI)V", "GetAddFeedPaper_ZIHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void AddFeedPaper (bool p0, int p1);

		/// <summary>
		/// Passes a TextData and a BarCodeBean together in one call.
		/// </summary>
		[Register ("addHorizontal", "(Landroid/printer/sdk/bean/TextData;Landroid/printer/sdk/bean/BarCodeBean;)V", "GetAddHorizontal_Landroid_printer_sdk_bean_TextData_Landroid_printer_sdk_bean_BarCodeBean_Handler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void AddHorizontal (Android.Printer.Sdk.Bean.TextData p0, Android.Printer.Sdk.Bean.BarCodeBean p1);

		[Register ("addMark", "()V", "GetAddMarkHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void AddMark ();

		[Register ("addQR", "(Landroid/printer/sdk/bean/QRBean;Landroid/printer/sdk/bean/enums/ALIGN_MODE;)V", "GetAddQR_Landroid_printer_sdk_bean_QRBean_Landroid_printer_sdk_bean_enums_ALIGN_MODE_Handler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void AddQR (Android.Printer.Sdk.Bean.QRBean p0, Android.Printer.Sdk.Bean.Enums.ALIGN_MODE p1);

		[Register ("addText", "(Landroid/printer/sdk/bean/TextData;)V", "GetAddText_Landroid_printer_sdk_bean_TextData_Handler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void AddText (Android.Printer.Sdk.Bean.TextData p0);

		[Register ("closeDev", "()V", "GetCloseDevHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void CloseDev ();

		/// <summary>
		/// The signature ()V takes no argument and returns no value.
		/// </summary>
		[Register ("getBaudrate", "()V", "GetGetBaudrateHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void GetBaudrate ();

		[Register ("openDev", "()V", "GetOpenDevHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void OpenDev ();

		[Register ("printFeatureList", "()V", "GetPrintFeatureListHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void PrintFeatureList ();

		[Register ("printHeadTemperature", "()V", "GetPrintHeadTemperatureHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void PrintHeadTemperature ();

		[Register ("printSelfChecking", "()V", "GetPrintSelfCheckingHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void PrintSelfChecking ();

		[Register ("printStart", "()V", "GetPrintStartHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void PrintStart ();

		[Register ("resetPsam", "(I[B)I", "GetResetPsam_IarrayBHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		int ResetPsam (int p0, byte[] p1);

		[Register ("resume", "()V", "GetResumeHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void Resume ();

		/// <summary>
		/// p1 crosses as java.lang.String and p2 as byte[], and the Java int result is returned to
		/// the caller.
		/// </summary>
		[Register ("sendApdu", "(ILjava/lang/String;[B)I", "GetSendApdu_ILjava_lang_String_arrayBHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		int SendApdu (int p0, string p1, byte[] p2);

		[Register ("setAutoEnableMark", "(Z)V", "GetSetAutoEnableMark_ZHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void SetAutoEnableMark (bool p0);

		[Register ("setBaudrate", "()V", "GetSetBaudrateHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void SetBaudrate ();

		[Register ("setEncode", "(I)V", "GetSetEncode_IHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void SetEncode (int p0);

		[Register ("setExitUNICODE", "()V", "GetSetExitUNICODEHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void SetExitUNICODE ();

		[Register ("setLanguage", "(I)V", "GetSetLanguage_IHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void SetLanguage (int p0);

		[Register ("setMarkDistance", "(I)V", "GetSetMarkDistance_IHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void SetMarkDistance (int p0);

		[Register ("setPos", "()V", "GetSetPosHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void SetPos ();

		/// <summary>
		/// The parameter's Java type is android/printer/sdk/interfaces/OnPrintEventListener, so any
		/// listener passed here must implement IOnPrintEventListener and therefore IJavaObject.
		/// </summary>
		[Register ("setPrintEventListener", "(Landroid/printer/sdk/interfaces/OnPrintEventListener;)V", "GetSetPrintEventListener_Landroid_printer_sdk_interfaces_OnPrintEventListener_Handler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void SetPrintEventListener (Android.Printer.Sdk.Interfaces.IOnPrintEventListener p0);

		[Register ("setPrintSpeed", "(I)V", "GetSetPrintSpeed_IHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void SetPrintSpeed (int p0);

		[Register ("stop", "()V", "GetStopHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void Stop ();

		/// <summary>
		/// Handler names follow a fixed pattern. Parameterless members such as this use
		/// Get&lt;Name&gt;Handler, while members with parameters append an encoding of their
		/// signature, for example GetSetPrintSpeed_IHandler.
		/// </summary>
		[Register ("test", "()V", "GetTestHandler:Android.Printer.Sdk.Interfaces.IPosApiInvoker, norneNor")]
		void Test ();
	}
}

/*
 * Declares the managed view of the Java interface CRC: CalcCRC maps to calcCRC, which takes a byte
 * array and returns a Java long, and CRCLength maps to getCRCLength. Each Register string names
 * the invoker type and assembly that carry the calls.
 */
using System;

using Android.Runtime;

namespace Com.Example.Bratavex.Mylibrary.Ymode {
	[global::Android.Runtime.Register ("com/example/bratavex/mylibrary/ymode/CRC", "", "Com.Example.Bratavex.Mylibrary.Ymode.ICRCInvoker")]
	public interface ICRC : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.ymode']/class[@name='CRC']/method[@name='calcCRC' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("calcCRC", "([B)J", "GetCalcCRC_arrayBHandler:Com.Example.Bratavex.Mylibrary.Ymode.ICRCInvoker, torvaRix")]
		long CalcCRC (byte[]? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.ymode']/class[@name='CRC']/method[@name='getCRCLength' and count(parameter)=0]"
		int CRCLength {
			// The getter carries the registration because Java exposes this value as the method
			// getCRCLength with signature ()I.
			[Register ("getCRCLength", "()I", "GetGetCRCLengthHandler:Com.Example.Bratavex.Mylibrary.Ymode.ICRCInvoker, torvaRix")]
			get;
		}

	}
}

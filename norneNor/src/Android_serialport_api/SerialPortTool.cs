/*
 * Gives managed code a peer type for the Java class android_serialport_api/SerialPortTool, with no
 * members beyond those that Java.Lang.Object needs. The static JniPeerMembers table holds the
 * class reference, and the class handle, the JniPeerMembers property and both threshold overrides
 * all read from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android_serialport_api {

	// Metadata.xml XPath class reference: path="/api/package[@name='android_serialport_api']/class[@name='SerialPortTool']"
	[global::Android.Runtime.Register ("android_serialport_api/SerialPortTool", DoNotGenerateAcw=true)]
	public class SerialPortTool : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android_serialport_api/SerialPortTool", typeof (SerialPortTool));

		/// <summary>
		/// Raw handle of the Java class, read from the shared table instead of being looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type mark this level of the hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SerialPortTool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

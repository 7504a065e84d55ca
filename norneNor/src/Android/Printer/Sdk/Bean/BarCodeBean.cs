/*
 * Exposes the Java class android/printer/sdk/bean/BarCodeBean to managed code as a peer type with
 * no callable members of its own. One static JniPeerMembers table, keyed by the JNI class name,
 * supplies the class handle, the member table and the threshold class and type that the
 * Java.Lang.Object base relies on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Printer.Sdk.Bean {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.printer.sdk.bean']/class[@name='BarCodeBean']"
	[global::Android.Runtime.Register ("android/printer/sdk/bean/BarCodeBean", DoNotGenerateAcw=true)]
	public class BarCodeBean : global::Java.Lang.Object {

		/// <summary>
		/// Built once and shared by all instances; its JNI name matches the one in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/bean/BarCodeBean", typeof (BarCodeBean));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base whether to take that
		/// reference over or copy it.
		/// </summary>
		protected BarCodeBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Wraps the Java class android/printer/sdk/PosFactory for managed callers through two static
 * methods. GetPosDevice hands an Android Context to the Java getPosDevice method and returns its
 * IPosApi result as a managed object, and Destroy calls the Java destroy method with no arguments.
 * Both calls go through the one static JniPeerMembers table, which finds each Java method by its
 * name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Printer.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.printer.sdk']/class[@name='PosFactory']"
	[global::Android.Runtime.Register ("android/printer/sdk/PosFactory", DoNotGenerateAcw=true)]
	public class PosFactory : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/printer/sdk/PosFactory", typeof (PosFactory));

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

		protected PosFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk']/class[@name='PosFactory']/method[@name='getPosDevice' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getPosDevice", "(Landroid/content/Context;)Landroid/printer/sdk/interfaces/IPosApi;", "")]
		public static unsafe global::Android.Printer.Sdk.Interfaces.IPosApi GetPosDevice (global::Android.Content.Context p0)
		{
			// The key is the method name plus its JNI signature, and it must match the Java method
			// exactly, because a mismatch makes the method lookup fail when the call runs.
			const string __id = "getPosDevice.(Landroid/content/Context;)Landroid/printer/sdk/interfaces/IPosApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One argument slot on the stack; a null context is passed to Java as a null
				// reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// which then releases it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Printer.Sdk.Interfaces.IPosApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context's managed peer reachable until the Java call has returned, so
				// its handle stays valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.printer.sdk']/class[@name='PosFactory']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "")]
		public static unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			try {
				// The method takes no arguments, so no argument array is passed.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}
	}
}

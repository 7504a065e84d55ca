/*
 * Wraps a Java class that offers two static checks: GetValidSerial tests a string, and GetValidUSB
 * tests a vendor and product ID pair. Each returns the Java method's boolean after resolving that
 * static method by name and signature through the shared member table. The constructor can also
 * create a Java instance, though neither check needs one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Bratavex.Mylibrary.Port {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='PrintDeviceLists']"
	[global::Android.Runtime.Register ("com/example/bratavex/mylibrary/port/PrintDeviceLists", DoNotGenerateAcw=true)]
	public class PrintDeviceLists : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the Java class; the static calls below resolve their methods through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/bratavex/mylibrary/port/PrintDeviceLists", typeof (PrintDeviceLists));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected PrintDeviceLists (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PrintDeviceLists () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, takes ownership of its local
			// reference, then runs the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='PrintDeviceLists']/method[@name='getValidSerial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getValidSerial", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool GetValidSerial (string print)
		{
			// The string is passed as a Java local reference created here and freed in finally, so
			// it is released even if the Java call throws.
			IntPtr native_print = JNIEnv.NewString (print);
			try {
				const string __id = "getValidSerial.(Ljava/lang/String;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_print);
				// StaticMethods calls the Java static method directly, with no instance of this
				// class involved.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_print);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='PrintDeviceLists']/method[@name='getValidUSB' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getValidUSB", "(II)Z", "")]
		public static unsafe bool GetValidUSB (int VendorID, int ProductID)
		{
			const string __id = "getValidUSB.(II)Z";
			// Both IDs are Java ints passed by value, vendor first and product second, so there
			// are no references to free.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (VendorID);
			__args [1] = new JniArgumentValue (ProductID);
			// The result is the boolean the Java method returns; this wrapper adds no checks of
			// its own.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

	}
}

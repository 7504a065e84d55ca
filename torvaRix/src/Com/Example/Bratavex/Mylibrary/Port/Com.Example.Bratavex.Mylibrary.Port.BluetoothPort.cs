/*
 * Wraps the Java class com/example/bratavex/mylibrary/port/BluetoothPort so managed code can open,
 * read, write and close a port, check the connection and query devices. Every Java call is
 * resolved by a "name.signature" string against the shared static _members table. Most instance
 * operations come in three parts: a public member that packs arguments into JNI values and calls
 * Java; a static n_ callback that turns a Java call back into the managed virtual member, so a C#
 * subclass override runs; and a getter that builds and caches the callback's delegate. Strings and
 * byte arrays cross as Java copies that live for one call, and arrays are copied back afterwards
 * so bytes written on the far side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Bratavex.Mylibrary.Port
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']"
	[global::Android.Runtime.Register ("com/example/bratavex/mylibrary/port/BluetoothPort", DoNotGenerateAcw=true)]
	public class BluetoothPort : global::Com.Example.Bratavex.Mylibrary.Port.PortObjects {
		/// <summary>
		/// Raw JNI handle of the Java class, looked up through _members; it is the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so JNI lookups made for this instance resolve
		/// against the BluetoothPort Java class entry.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members: this one is the Java class
		/// handle and ThresholdType is the managed type registered with it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// javaReference.
		/// </summary>
		protected BluetoothPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']/constructor[@name='BluetoothPort' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BluetoothPort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor returns without creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {

			// Creation is split around SetHandle: the new local reference is handed to this
			// wrapper (TransferLocalRef) before FinishCreateInstance runs the no-argument ()V
			// constructor with this as target. Passing GetType() means a subclass is created as
			// its own runtime type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each read calls the static Java method GetBoundDevices and wraps the returned ArrayList
		/// as IList&lt;string&gt;; the wrapper takes over the local reference. No callback handler
		/// is registered for it.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<string> BoundDevices {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']/method[@name='GetBoundDevices' and count(parameter)=0]"
			[Register ("GetBoundDevices", "()Ljava/util/ArrayList;", "")]
			get {
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("GetBoundDevices.()Ljava/util/ArrayList;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_IsConnected; it stays null until GetIsConnectedHandler first runs.
		/// </summary>
		static Delegate cb_IsConnected;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named in the Register attribute of IsConnected. It wraps n_IsConnected
		/// for calls from Java on first request and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_IsConnected == null)
				cb_IsConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_IsConnected;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed wrapper for native__this without taking
		/// ownership of the reference (DoNotTransfer), then reads the virtual IsConnected, so a C#
		/// override supplies the Java result.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		public override unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']/method[@name='IsConnected' and count(parameter)=0]"
			[Register ("IsConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// Calls the Java method IsConnected()Z on this object's peer; the signature means
				// no arguments and a boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("IsConnected.()Z", this, null);
			}
		}

		/// <summary>
		/// Same lazy cache pattern as cb_IsConnected, here for n_ClosePort.
		/// </summary>
		static Delegate cb_ClosePort;
#pragma warning disable 0169
		static Delegate GetClosePortHandler ()
		{
			if (cb_ClosePort == null)
				cb_ClosePort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ClosePort);
			return cb_ClosePort;
		}

		/// <summary>
		/// Forwards a Java ClosePort call to the managed virtual method and passes its int result
		/// back unchanged.
		/// </summary>
		static int n_ClosePort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClosePort ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']/method[@name='ClosePort' and count(parameter)=0]"
		[Register ("ClosePort", "()I", "GetClosePortHandler")]
		public override unsafe int ClosePort ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ClosePort.()I", this, null);
		}

		/// <summary>
		/// Cache for the string callback. Its member GetBTDevicesMAC is introduced in this class as
		/// virtual, instead of overriding a PortObjects member as the other operations do.
		/// </summary>
		static Delegate cb_GetBTDevicesMAC_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBTDevicesMAC_Ljava_lang_String_Handler ()
		{
			if (cb_GetBTDevicesMAC_Ljava_lang_String_ == null)
				cb_GetBTDevicesMAC_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBTDevicesMAC_Ljava_lang_String_);
			return cb_GetBTDevicesMAC_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts in both directions. The Java string argument becomes a managed string, with its
		/// reference left with Java. The managed result becomes a new Java string whose local
		/// reference is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetBTDevicesMAC_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btDevice)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string btDevice = global::Android.Runtime.JNIEnv.GetString (native_btDevice, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetBTDevicesMAC (btDevice));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']/method[@name='GetBTDevicesMAC' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetBTDevicesMAC", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetBTDevicesMAC_Ljava_lang_String_Handler")]
		public virtual unsafe string GetBTDevicesMAC (string btDevice)
		{
			// The Java copy of btDevice lives only for this call; the finally block deletes its
			// local reference even if the Java method throws.
			IntPtr native_btDevice = JNIEnv.NewString (btDevice);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_btDevice);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetBTDevicesMAC.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString release the returned reference after reading the
				// text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_btDevice);
			}
		}

		static Delegate cb_OpenPort_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOpenPort_Ljava_lang_String_ZHandler ()
		{
			if (cb_OpenPort_Ljava_lang_String_Z == null)
				cb_OpenPort_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_I) n_OpenPort_Ljava_lang_String_Z);
			return cb_OpenPort_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java supplies the port string and the boolean pre. Both reach the managed OpenPort
		/// unchanged, apart from the string conversion.
		/// </summary>
		static int n_OpenPort_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_port, bool pre)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string port = global::Android.Runtime.JNIEnv.GetString (native_port, JniHandleOwnership.DoNotTransfer);
			return __this.OpenPort (port, pre);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']/method[@name='OpenPort' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("OpenPort", "(Ljava/lang/String;Z)I", "GetOpenPort_Ljava_lang_String_ZHandler")]
		public override unsafe int OpenPort (string port, bool pre)
		{
			// native_port follows the same lifetime rule as in GetBTDevicesMAC and is deleted in
			// finally. Arguments are packed in Java order, port then pre, to match
			// (Ljava/lang/String;Z)I.
			IntPtr native_port = JNIEnv.NewString (port);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_port);
				__args [1] = new JniArgumentValue (pre);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("OpenPort.(Ljava/lang/String;Z)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_port);
			}
		}

		static Delegate cb_ReadFromPort_arrayB;
#pragma warning disable 0169
		static Delegate GetReadFromPort_arrayBHandler ()
		{
			if (cb_ReadFromPort_arrayB == null)
				cb_ReadFromPort_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ReadFromPort_arrayB);
			return cb_ReadFromPort_arrayB;
		}

		/// <summary>
		/// GetArray gives the managed override its own copy of the Java array. Bytes the override
		/// writes reach the Java caller only through the CopyArray step below.
		/// </summary>
		static int n_ReadFromPort_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_btRead)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] btRead = (byte[]) JNIEnv.GetArray (native_btRead, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadFromPort (btRead);
			// When the Java array is null the managed array is null too, and nothing is copied
			// back.
			if (btRead != null)
				JNIEnv.CopyArray (btRead, native_btRead);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']/method[@name='ReadFromPort' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("ReadFromPort", "([B)I", "GetReadFromPort_arrayBHandler")]
		public override unsafe int ReadFromPort (byte[] btRead)
		{
			// NewArray builds a Java byte array of the same length holding a copy of btRead. The
			// Java method fills that copy, not btRead itself.
			IntPtr native_btRead = JNIEnv.NewArray (btRead);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_btRead);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadFromPort.([B)I", this, __args);
			} finally {
				// The copy-back runs in finally, so btRead is refreshed even when the call throws,
				// and it copies every element whatever count is returned. For example, a 512-byte
				// buffer for which Java reports 20 bytes read still has all 512 entries
				// overwritten. With a null btRead, neither the copy nor the reference deletion
				// happens.
				if (btRead != null) {
					JNIEnv.CopyArray (native_btRead, btRead);
					JNIEnv.DeleteLocalRef (native_btRead);
				}
				// Keeps btRead reachable until the copy-back has finished.
				GC.KeepAlive (btRead);
			}
		}

		static Delegate cb_ReadFromPort_arrayBI;
#pragma warning disable 0169
		static Delegate GetReadFromPort_arrayBIHandler ()
		{
			if (cb_ReadFromPort_arrayBI == null)
				cb_ReadFromPort_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_ReadFromPort_arrayBI);
			return cb_ReadFromPort_arrayBI;
		}

		/// <summary>
		/// Works like n_ReadFromPort_arrayB, with length passed through as given; nothing here
		/// compares length with the array size.
		/// </summary>
		static int n_ReadFromPort_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_btRead, int length)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] btRead = (byte[]) JNIEnv.GetArray (native_btRead, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadFromPort (btRead, length);
			if (btRead != null)
				JNIEnv.CopyArray (btRead, native_btRead);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']/method[@name='ReadFromPort' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("ReadFromPort", "([BI)I", "GetReadFromPort_arrayBIHandler")]
		public override unsafe int ReadFromPort (byte[] btRead, int length)
		{
			// Works like the one-argument overload. length goes to Java unchecked, so a 64-byte
			// buffer with length 128 is sent as a 64-element array together with 128.
			IntPtr native_btRead = JNIEnv.NewArray (btRead);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_btRead);
				__args [1] = new JniArgumentValue (length);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadFromPort.([BI)I", this, __args);
			} finally {
				if (btRead != null) {
					JNIEnv.CopyArray (native_btRead, btRead);
					JNIEnv.DeleteLocalRef (native_btRead);
				}
				GC.KeepAlive (btRead);
			}
		}

		/// <summary>
		/// Cache for the WriteToPort callback, signature ([BII)I: an array, start and length in, an
		/// int out.
		/// </summary>
		static Delegate cb_WriteToPort_arrayBII;
#pragma warning disable 0169
		static Delegate GetWriteToPort_arrayBIIHandler ()
		{
			if (cb_WriteToPort_arrayBII == null)
				cb_WriteToPort_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_WriteToPort_arrayBII);
			return cb_WriteToPort_arrayBII;
		}

		/// <summary>
		/// Copies the Java buffer into a managed array for the override and then back again, so any
		/// change the override makes to btBuffer is seen by the Java caller.
		/// </summary>
		static int n_WriteToPort_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_btBuffer, int start, int length)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.BluetoothPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] btBuffer = (byte[]) JNIEnv.GetArray (native_btBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteToPort (btBuffer, start, length);
			if (btBuffer != null)
				JNIEnv.CopyArray (btBuffer, native_btBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='BluetoothPort']/method[@name='WriteToPort' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("WriteToPort", "([BII)I", "GetWriteToPort_arrayBIIHandler")]
		public override unsafe int WriteToPort (byte[] btBuffer, int start, int length)
		{
			// The whole of btBuffer is copied to Java, not only the start..start+length range;
			// start and length travel as two separate ints. For example, a 100-byte buffer with
			// start 10 and length 30 sends a 100-element array plus 10 and 30.
			IntPtr native_btBuffer = JNIEnv.NewArray (btBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btBuffer);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (length);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("WriteToPort.([BII)I", this, __args);
			} finally {
				if (btBuffer != null) {
					// As in ReadFromPort, the Java array is copied back into btBuffer after the
					// call, so anything the Java method changed in it shows here.
					JNIEnv.CopyArray (native_btBuffer, btBuffer);
					JNIEnv.DeleteLocalRef (native_btBuffer);
				}
				GC.KeepAlive (btBuffer);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every field, method and constructor
		/// lookup in this class resolves against this one static table, shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/bratavex/mylibrary/port/BluetoothPort", typeof (BluetoothPort));
	}
}

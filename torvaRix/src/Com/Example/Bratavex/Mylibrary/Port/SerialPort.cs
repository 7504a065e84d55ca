/*
 * Wraps a Java serial-port object so managed code can open, read, write, query and close it, and
 * every call crosses JNI in one of two directions. Outbound, each managed member looks up a Java
 * virtual method through the shared static _members, using a method name plus JNI signature, and
 * invokes it on this object's handle. Inbound, each n_ callback is handed to Java through a
 * delegate that its Get...Handler method builds once and caches; the callback finds the managed
 * object for the Java this and calls the managed virtual member, so a managed subclass can
 * override it. Byte arrays are copied into Java before each call and copied back afterwards.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Example.Bratavex.Mylibrary.Port {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='SerialPort']"
	[global::Android.Runtime.Register ("com/example/bratavex/mylibrary/port/SerialPort", DoNotGenerateAcw=true)]
	public class SerialPort : global::Com.Example.Bratavex.Mylibrary.Port.PortObjects {
		/// <summary>
		/// Ties the Java class name to this type, and the class handle, method ids and instance
		/// creation below all resolve through it, so the string must name the same class as the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/bratavex/mylibrary/port/SerialPort", typeof (SerialPort));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members on each access rather than stored
		/// separately.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes member lookups for this object go through the SerialPort
			// member table rather than the base type's.
			get { return _members; }
		}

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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='SerialPort']/constructor[@name='SerialPort' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SerialPort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor runs Java's no-argument constructor, which this id names by its JNI
			// signature.
			const string __id = "()V";
			// A handle is already set when the Java side created this object and is now building
			// its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass, not only SerialPort, decides which
			// Java class is instantiated.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the new local reference over to this object, and this must
			// come before FinishCreateInstance, which completes construction on that handle.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Wraps an existing Java object, and transfer states whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected SerialPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Null until the first GetGetBoundDeviceHandler call, then reused for every later request.
		/// </summary>
		static Delegate cb_GetBoundDevice;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of BoundDevice, so the runtime calls it when binding
		/// Java methods to a managed subclass, and it builds the delegate only once.
		/// </summary>
		static Delegate GetGetBoundDeviceHandler ()
		{
			if (cb_GetBoundDevice == null)
				cb_GetBoundDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBoundDevice);
			return cb_GetBoundDevice;
		}

		/// <summary>
		/// Runs when Java calls GetBoundDevice on an object with a managed peer, and the Java
		/// caller keeps ownership of native__this, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_GetBoundDevice (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Example.Bratavex.Mylibrary.Port.SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new local Java list reference that goes back to the
			// Java caller.
			return JavaList<string>.ToLocalJniHandle (__this.BoundDevice);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='SerialPort']/method[@name='GetBoundDevice' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> BoundDevice {
			[Register ("GetBoundDevice", "()Ljava/util/ArrayList;", "GetGetBoundDeviceHandler")]
			get {
				// The descriptor says Java returns java.util.ArrayList, which this getter exposes
				// as IList<string>.
				const string __id = "GetBoundDevice.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper own the local reference from the
					// call, so it is not deleted here.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_ClosePort;
#pragma warning disable 0169
		static Delegate GetClosePortHandler ()
		{
			if (cb_ClosePort == null)
				cb_ClosePort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ClosePort);
			return cb_ClosePort;
		}

		/// <summary>
		/// Inbound path for ClosePort: the int from the managed override goes straight back to
		/// Java.
		/// </summary>
		static int n_ClosePort (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Example.Bratavex.Mylibrary.Port.SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClosePort ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='SerialPort']/method[@name='ClosePort' and count(parameter)=0]"
		[Register ("ClosePort", "()I", "GetClosePortHandler")]
		public override unsafe int ClosePort ()
		{
			const string __id = "ClosePort.()I";
			try {
				// The int is passed through from the Java method unchanged, and this wrapper gives
				// it no meaning of its own.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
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
		/// Java's string is copied into a managed string before the managed OpenPort runs, and pre
		/// is passed on as is.
		/// </summary>
		static int n_OpenPort_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_port, bool pre)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Example.Bratavex.Mylibrary.Port.SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string port = JNIEnv.GetString (native_port, JniHandleOwnership.DoNotTransfer);
			return __this.OpenPort (port, pre);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='SerialPort']/method[@name='OpenPort' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("OpenPort", "(Ljava/lang/String;Z)I", "GetOpenPort_Ljava_lang_String_ZHandler")]
		public override unsafe int OpenPort (string? port, bool pre)
		{
			const string __id = "OpenPort.(Ljava/lang/String;Z)I";
			// The Java string is a local reference that lives only for this call, and the finally
			// block deletes it even if the Java method throws.
			IntPtr native_port = JNIEnv.NewString (port);
			try {
				// Arguments go in the order of the signature (Ljava/lang/String;Z): port first,
				// then pre.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_port);
				__args [1] = new JniArgumentValue (pre);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_port);
			}
		}

		static Delegate cb_IsConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_IsConnected == null)
				cb_IsConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_IsConnected;
		}

		/// <summary>
		/// Reads the managed IsConnected, which a subclass may override, and returns it to Java as
		/// a JNI boolean.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Example.Bratavex.Mylibrary.Port.SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='SerialPort']/method[@name='IsConnected' and count(parameter)=0]"
		public override unsafe bool IsConnected {
			[Register ("IsConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "IsConnected.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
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
		/// GetArray copies Java's bytes into a new managed array, and after the managed
		/// ReadFromPort has filled it, CopyArray writes every element back so the Java caller sees
		/// the bytes.
		/// </summary>
		static int n_ReadFromPort_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_btRead, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Example.Bratavex.Mylibrary.Port.SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? btRead = (byte[]?) JNIEnv.GetArray (native_btRead, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadFromPort (btRead, length);
			if (btRead != null)
				JNIEnv.CopyArray (btRead, native_btRead);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='SerialPort']/method[@name='ReadFromPort' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("ReadFromPort", "([BI)I", "GetReadFromPort_arrayBIHandler")]
		public override unsafe int ReadFromPort (byte[]? btRead, int length)
		{
			const string __id = "ReadFromPort.([BI)I";
			// NewArray copies the whole managed buffer into a new Java byte array, so the Java
			// method works on a copy, not on btRead itself.
			IntPtr native_btRead = JNIEnv.NewArray (btRead);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_btRead);
				__args [1] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back runs even when Java throws, and it covers the full array
				// regardless of the returned int: with a 16-byte buffer where Java wrote 5 bytes,
				// all 16 are copied back and the other 11 keep their old values.
				if (btRead != null) {
					JNIEnv.CopyArray (native_btRead, btRead);
					JNIEnv.DeleteLocalRef (native_btRead);
				}
				// Keeps btRead reachable until the copy-back has finished.
				global::System.GC.KeepAlive (btRead);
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
		/// Same as the two-argument callback but without a length, so the managed override sees
		/// only the array.
		/// </summary>
		static int n_ReadFromPort_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_btRead)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Example.Bratavex.Mylibrary.Port.SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? btRead = (byte[]?) JNIEnv.GetArray (native_btRead, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadFromPort (btRead);
			if (btRead != null)
				JNIEnv.CopyArray (btRead, native_btRead);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='SerialPort']/method[@name='ReadFromPort' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("ReadFromPort", "([B)I", "GetReadFromPort_arrayBHandler")]
		public override unsafe int ReadFromPort (byte[]? btRead)
		{
			const string __id = "ReadFromPort.([B)I";
			// Without a length argument, the Java method gets the full copied buffer, followed by
			// the same copy-back and reference cleanup as the overload above.
			IntPtr native_btRead = JNIEnv.NewArray (btRead);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_btRead);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (btRead != null) {
					JNIEnv.CopyArray (native_btRead, btRead);
					JNIEnv.DeleteLocalRef (native_btRead);
				}
				global::System.GC.KeepAlive (btRead);
			}
		}

		static Delegate cb_WriteToPort_arrayBII;
#pragma warning disable 0169
		static Delegate GetWriteToPort_arrayBIIHandler ()
		{
			if (cb_WriteToPort_arrayBII == null)
				cb_WriteToPort_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_WriteToPort_arrayBII);
			return cb_WriteToPort_arrayBII;
		}

		/// <summary>
		/// statrt and length reach the managed WriteToPort as received, and the buffer is still
		/// copied back afterwards, so any change the override makes to it reaches Java.
		/// </summary>
		static int n_WriteToPort_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_btBuffer, int statrt, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Example.Bratavex.Mylibrary.Port.SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? btBuffer = (byte[]?) JNIEnv.GetArray (native_btBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteToPort (btBuffer, statrt, length);
			if (btBuffer != null)
				JNIEnv.CopyArray (btBuffer, native_btBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='SerialPort']/method[@name='WriteToPort' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("WriteToPort", "([BII)I", "GetWriteToPort_arrayBIIHandler")]
		public override unsafe int WriteToPort (byte[]? btBuffer, int statrt, int length)
		{
			const string __id = "WriteToPort.([BII)I";
			// The whole btBuffer is copied, not just a slice, because statrt and length are passed
			// on untouched and this wrapper does no range check on them.
			IntPtr native_btBuffer = JNIEnv.NewArray (btBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btBuffer);
				__args [1] = new JniArgumentValue (statrt);
				__args [2] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (btBuffer != null) {
					// Even for a write, the Java array is copied back into btBuffer, so the
					// caller's buffer mirrors whatever the Java method left in it.
					JNIEnv.CopyArray (native_btBuffer, btBuffer);
					JNIEnv.DeleteLocalRef (native_btBuffer);
				}
				global::System.GC.KeepAlive (btBuffer);
			}
		}

	}
}

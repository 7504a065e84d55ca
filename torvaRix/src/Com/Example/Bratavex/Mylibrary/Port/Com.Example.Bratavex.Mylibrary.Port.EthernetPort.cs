/*
 * Wraps the Java class com/example/bratavex/mylibrary/port/EthernetPort, exposing the port
 * operations it overrides from PortObjects (open, close, connection check, read, write) plus
 * direct access to the Java instance field strPortName. Managed calls become JNI calls, resolved
 * by name and signature against the static _members table. Static n_ callbacks, reached through
 * lazily cached delegates, route Java calls back into the managed virtual members so C# subclasses
 * can override them. Strings and byte arrays cross as per-call Java copies, and byte arrays are
 * copied back after each call in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Bratavex.Mylibrary.Port
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']"
	[global::Android.Runtime.Register ("com/example/bratavex/mylibrary/port/EthernetPort", DoNotGenerateAcw=true)]
	public class EthernetPort : global::Com.Example.Bratavex.Mylibrary.Port.PortObjects {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']/field[@name='strPortName']"
		[Register ("strPortName")]
		public string StrPortName {
			// Reads the Java field on every access instead of caching it; GetString takes over the
			// field's local reference and releases it after converting.
			get {
				const string __id = "strPortName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a fresh Java string in the field, then deletes this method's local reference
			// in finally; the field keeps its value through the Java object's own reference.
			set {
				const string __id = "strPortName.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the EthernetPort Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table, so member lookups for this instance use the EthernetPort
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle from _members; ThresholdType below gives the managed type registered
		/// alongside it.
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected EthernetPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']/constructor[@name='EthernetPort' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EthernetPort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			try {

			// Creates the Java object for the runtime type, hands its local reference to this
			// wrapper, then finishes with the no-argument ()V constructor. The handle has to be
			// set first because FinishCreateInstance receives this.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each read calls the static Java GetBoundDevices and wraps the resulting ArrayList. Its
		/// Register entry names no handler, so no callback exists for it.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<string> BoundDevices {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']/method[@name='GetBoundDevices' and count(parameter)=0]"
			[Register ("GetBoundDevices", "()Ljava/util/ArrayList;", "")]
			get {
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("GetBoundDevices.()Ljava/util/ArrayList;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for n_IsConnected, built on first request by the getter below and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_IsConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_IsConnected == null)
				cb_IsConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_IsConnected;
		}

		/// <summary>
		/// Java-side calls to IsConnected land here and are forwarded to the managed property, so a
		/// C# subclass override decides the answer. The reference to the Java object is borrowed,
		/// not owned.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		public override unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']/method[@name='IsConnected' and count(parameter)=0]"
			[Register ("IsConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// Boolean result of the Java method IsConnected()Z on this peer.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("IsConnected.()Z", this, null);
			}
		}

		static Delegate cb_ClosePort;
#pragma warning disable 0169
		/// <summary>
		/// Builds the ClosePort callback delegate on first use and caches it.
		/// </summary>
		static Delegate GetClosePortHandler ()
		{
			if (cb_ClosePort == null)
				cb_ClosePort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ClosePort);
			return cb_ClosePort;
		}

		/// <summary>
		/// Passes the managed ClosePort result straight back to Java.
		/// </summary>
		static int n_ClosePort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClosePort ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']/method[@name='ClosePort' and count(parameter)=0]"
		[Register ("ClosePort", "()I", "GetClosePortHandler")]
		public override unsafe int ClosePort ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ClosePort.()I", this, null);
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
		/// Turns the Java string into a managed one without taking over its reference, then calls
		/// the managed OpenPort with pre unchanged.
		/// </summary>
		static int n_OpenPort_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_port, bool pre)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string port = global::Android.Runtime.JNIEnv.GetString (native_port, JniHandleOwnership.DoNotTransfer);
			return __this.OpenPort (port, pre);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']/method[@name='OpenPort' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("OpenPort", "(Ljava/lang/String;Z)I", "GetOpenPort_Ljava_lang_String_ZHandler")]
		public override unsafe int OpenPort (string port, bool pre)
		{
			// native_port exists only for this call and is deleted in finally, including when the
			// Java method throws. The argument order, port then pre, follows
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
		/// The managed override works on a copy of the Java array; the CopyArray after it publishes
		/// the override's writes to the Java array, unless the array was null.
		/// </summary>
		static int n_ReadFromPort_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_btRead)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] btRead = (byte[]) JNIEnv.GetArray (native_btRead, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadFromPort (btRead);
			if (btRead != null)
				JNIEnv.CopyArray (btRead, native_btRead);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']/method[@name='ReadFromPort' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("ReadFromPort", "([B)I", "GetReadFromPort_arrayBHandler")]
		public override unsafe int ReadFromPort (byte[] btRead)
		{
			// btRead is copied into a new Java array, Java writes into that copy, and the finally
			// block copies every element back. A 256-byte buffer is therefore fully refreshed even
			// if only a few bytes were read. With a null btRead, no copy-back or deletion is done.
			IntPtr native_btRead = JNIEnv.NewArray (btRead);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_btRead);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadFromPort.([B)I", this, __args);
			} finally {
				if (btRead != null) {
					JNIEnv.CopyArray (native_btRead, btRead);
					JNIEnv.DeleteLocalRef (native_btRead);
				}
				// Keeps btRead alive until the copy-back is done.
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
		/// Same as the one-argument callback, with length forwarded; nothing here relates length to
		/// the array size.
		/// </summary>
		static int n_ReadFromPort_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_btRead, int length)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] btRead = (byte[]) JNIEnv.GetArray (native_btRead, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadFromPort (btRead, length);
			if (btRead != null)
				JNIEnv.CopyArray (btRead, native_btRead);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']/method[@name='ReadFromPort' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("ReadFromPort", "([BI)I", "GetReadFromPort_arrayBIHandler")]
		public override unsafe int ReadFromPort (byte[] btRead, int length)
		{
			// length travels to Java untouched beside a full copy of the array. For example, a
			// 32-byte buffer with length 8 still sends, and copies back, all 32 bytes.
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

		static Delegate cb_WriteToPort_arrayBII;
#pragma warning disable 0169
		static Delegate GetWriteToPort_arrayBIIHandler ()
		{
			if (cb_WriteToPort_arrayBII == null)
				cb_WriteToPort_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_WriteToPort_arrayBII);
			return cb_WriteToPort_arrayBII;
		}

		/// <summary>
		/// Copies btBuffer from Java to managed, runs the override, then copies the managed bytes
		/// back into the Java array.
		/// </summary>
		static int n_WriteToPort_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_btBuffer, int start, int length)
		{
			global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Port.EthernetPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] btBuffer = (byte[]) JNIEnv.GetArray (native_btBuffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteToPort (btBuffer, start, length);
			if (btBuffer != null)
				JNIEnv.CopyArray (btBuffer, native_btBuffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.bratavex.mylibrary.port']/class[@name='EthernetPort']/method[@name='WriteToPort' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("WriteToPort", "([BII)I", "GetWriteToPort_arrayBIIHandler")]
		public override unsafe int WriteToPort (byte[] btBuffer, int start, int length)
		{
			// The full buffer goes to Java regardless of start and length. With a 50-byte buffer,
			// start 5 and length 20, Java receives all 50 bytes plus the two ints as passed, and
			// all 50 bytes are copied back afterwards.
			IntPtr native_btBuffer = JNIEnv.NewArray (btBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_btBuffer);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (length);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("WriteToPort.([BII)I", this, __args);
			} finally {
				if (btBuffer != null) {
					JNIEnv.CopyArray (native_btBuffer, btBuffer);
					JNIEnv.DeleteLocalRef (native_btBuffer);
				}
				GC.KeepAlive (btBuffer);
			}
		}

		/// <summary>
		/// Binds the EthernetPort Java class name to this managed type. The table is shared by all
		/// instances and by every field and method lookup in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/bratavex/mylibrary/port/EthernetPort", typeof (EthernetPort));
	}
}

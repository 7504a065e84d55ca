/*
 * Exposes a Java port class to C# as an abstract managed peer and passes calls in both directions.
 * When Java calls IsConnected, OpenPort, ClosePort, ReadFromPort or WriteToPort on an instance,
 * the call reaches one of the static n_ methods. That method finds the managed object for the Java
 * reference and calls its C# override. The Get…Handler methods build those delegates on first
 * request and cache them in static fields. PortObjectsInvoker covers Java objects with no C#
 * subclass by sending each abstract call back into Java. The M-prefixed properties read and write
 * Java instance fields through JNI on every access, so nothing is held on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Bratavex.Mylibrary.Port {
	[global::Android.Runtime.Register ("com/example/bratavex/mylibrary/port/PortObjects", DoNotGenerateAcw=true)]
	public abstract class PortObjects : global::Java.Lang.Object {

		/// <summary>
		/// Shared JNI lookup table for the Java class; every method and field access below resolves
		/// its target through it by name and type signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/bratavex/mylibrary/port/PortObjects", typeof (PortObjects));

		/// <summary>
		/// Raw handle of the Java class object, for callers that need the class reference itself
		/// rather than an instance.
		/// </summary>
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

		/// <summary>
		/// Both threshold members report the Java class and managed type this peer is tied to,
		/// taken from the same member table.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes ownership of the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected PortObjects (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PortObjects () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached, so construction stops
			// here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(PortObjects) lets a C# subclass create the Java type
			// registered for it; the class is abstract, so this always runs for a subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// This object takes ownership of the new local reference before FinishCreateInstance
			// runs the Java no-argument constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate that Java invokes for IsConnected; built once by the handler method
		/// below and reused afterwards.
		/// </summary>
		static Delegate cb_IsConnected;

		static Delegate GetIsConnectedHandler ()
		{
			if (cb_IsConnected == null)
				cb_IsConnected = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsConnected));
			return cb_IsConnected;
		}

		/// <summary>
		/// Entry point from Java: the managed peer is found without taking ownership of
		/// native__this, and its IsConnected override supplies the Java boolean result.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PortObjects> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		public abstract bool IsConnected {
			[global::Android.Runtime.Register ("IsConnected", "()Z", "GetIsConnectedHandler")] get;
		}

		static Delegate cb_ClosePort;

		static Delegate GetClosePortHandler ()
		{
			if (cb_ClosePort == null)
				cb_ClosePort = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_ClosePort));
			return cb_ClosePort;
		}

		/// <summary>
		/// Called from Java for ClosePort; the int result of the C# override goes back to Java
		/// unchanged.
		/// </summary>
		static int n_ClosePort (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PortObjects> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClosePort ();
		}

		[global::Android.Runtime.Register ("ClosePort", "()I", "GetClosePortHandler")]
		public abstract int ClosePort ();

		static Delegate cb_OpenPort_Ljava_lang_String_Z;

		static Delegate GetOpenPort_Ljava_lang_String_ZHandler ()
		{
			if (cb_OpenPort_Ljava_lang_String_Z == null)
				cb_OpenPort_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_I (n_OpenPort_Ljava_lang_String_Z));
			return cb_OpenPort_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The Java String reference is copied into a .NET string before the override sees it, and
		/// the Java boolean arrives as a plain bool.
		/// </summary>
		static int n_OpenPort_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<PortObjects> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.OpenPort (p0, p1);
		}

		[global::Android.Runtime.Register ("OpenPort", "(Ljava/lang/String;Z)I", "GetOpenPort_Ljava_lang_String_ZHandler")]
		public abstract int OpenPort (string p0, bool p1);

		static Delegate cb_ReadFromPort_arrayB;

		static Delegate GetReadFromPort_arrayBHandler ()
		{
			if (cb_ReadFromPort_arrayB == null)
				cb_ReadFromPort_arrayB = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_ReadFromPort_arrayB));
			return cb_ReadFromPort_arrayB;
		}

		/// <summary>
		/// Java byte arrays are copied, not shared: the override works on a managed copy, and
		/// CopyArray writes the whole copy back into the Java array. For example, if Java passes a
		/// 64-byte buffer and the override stores 10 bytes, all 64 elements are written back before
		/// the int result returns.
		/// </summary>
		static int n_ReadFromPort_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<PortObjects> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadFromPort (p0);
			// Copy-back is skipped when no managed array was produced.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("ReadFromPort", "([B)I", "GetReadFromPort_arrayBHandler")]
		public abstract int ReadFromPort (byte[] p0);

		static Delegate cb_ReadFromPort_arrayBI;

		static Delegate GetReadFromPort_arrayBIHandler ()
		{
			if (cb_ReadFromPort_arrayBI == null)
				cb_ReadFromPort_arrayBI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_I (n_ReadFromPort_arrayBI));
			return cb_ReadFromPort_arrayBI;
		}

		/// <summary>
		/// Same copy-in, call and copy-back path as the one-argument overload, with the int passed
		/// straight through.
		/// </summary>
		static int n_ReadFromPort_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<PortObjects> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ReadFromPort (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("ReadFromPort", "([BI)I", "GetReadFromPort_arrayBIHandler")]
		public abstract int ReadFromPort (byte[] p0, int p1);

		static Delegate cb_WriteToPort_arrayBII;

		static Delegate GetWriteToPort_arrayBIIHandler ()
		{
			if (cb_WriteToPort_arrayBII == null)
				cb_WriteToPort_arrayBII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_I (n_WriteToPort_arrayBII));
			return cb_WriteToPort_arrayBII;
		}

		/// <summary>
		/// The array is copied back even for a write, so any change the override makes to the
		/// buffer also reaches the Java array.
		/// </summary>
		static int n_WriteToPort_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<PortObjects> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.WriteToPort (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("WriteToPort", "([BII)I", "GetWriteToPort_arrayBIIHandler")]
		public abstract int WriteToPort (byte[] p0, int p1, int p2);

		[global::Android.Runtime.Register ("mIOTimeout")]
		protected int MIOTimeout {
			get {
				// Each get or set goes through JNI to the Java int field mIOTimeout; the value
				// lives only on the Java object.
				return _members.InstanceFields.GetInt32Value ("mIOTimeout.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIOTimeout.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mInputStream")]
		public global::System.IO.Stream MInputStream {
			get {
				// Each read wraps the Java InputStream currently in the field in a new .NET
				// Stream, which takes ownership of the local reference from the lookup.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("mInputStream.Ljava/io/InputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The stream becomes a Java InputStream local reference just for the assignment;
				// the field keeps its own reference, so the local one is freed in finally even if
				// SetValue throws.
				IntPtr __args = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("mInputStream.Ljava/io/InputStream;", this, new JniObjectReference (__args));
				} finally {
					JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		[global::Android.Runtime.Register ("mOutputStream")]
		public global::System.IO.Stream MOutputStream {
			get {
				// Same pattern as MInputStream, applied to the Java OutputStream field.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (_members.InstanceFields.GetObjectValue ("mOutputStream.Ljava/io/OutputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr __args = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("mOutputStream.Ljava/io/OutputStream;", this, new JniObjectReference (__args));
				} finally {
					JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		[global::Android.Runtime.Register ("mPortName")]
		public string MPortName {
			get {
				// The Java string is copied into a .NET string, and the local reference from the
				// field lookup is released as part of that copy.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mPortName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new Java string is created for each assignment, and its local reference is
				// dropped once the field has stored it.
				IntPtr __args = JNIEnv.NewString (value);
				try {
				_members.InstanceFields.SetValue ("mPortName.Ljava/lang/String;", this, new JniObjectReference (__args));
				} finally {
					JNIEnv.DeleteLocalRef (__args);
				}
			}
		}

		[global::Android.Runtime.Register ("mPortOpened")]
		protected bool MPortOpened {
			get {
				// mPortOpened is a Java boolean, read and written directly on the Java object.
				return _members.InstanceFields.GetBooleanValue ("mPortOpened.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mPortOpened.Z", this, value);
			}
		}

	}

	/// <summary>
	/// Lets a Java PortObjects instance with no C# subclass be handled as a PortObjects; each
	/// override forwards to the Java implementation instead of running C# code.
	/// </summary>
	[global::Android.Runtime.Register ("com/example/bratavex/mylibrary/port/PortObjects", DoNotGenerateAcw=true)]
	internal class PortObjectsInvoker : PortObjects {

		public PortObjectsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate member table keyed to the invoker type, so its method lookups resolve against
		/// the wrapped Java object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/bratavex/mylibrary/port/PortObjects", typeof (PortObjectsInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		public override unsafe bool IsConnected {
			[global::Android.Runtime.Register ("IsConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "IsConnected.()Z";
				// InvokeAbstract… makes a virtual Java call, so the implementation of the wrapped
				// object's Java class runs.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("ClosePort", "()I", "GetClosePortHandler")]
		public override unsafe int ClosePort ()
		{
			const string __id = "ClosePort.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("OpenPort", "(Ljava/lang/String;Z)I", "GetOpenPort_Ljava_lang_String_ZHandler")]
		public override unsafe int OpenPort (string p0, bool p1)
		{
			// The .NET string becomes a Java local reference for the call and is released in
			// finally, whether or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "OpenPort.(Ljava/lang/String;Z)I";
				// Arguments go into a stack buffer in Java parameter order: the string first, then
				// the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("ReadFromPort", "([B)I", "GetReadFromPort_arrayBHandler")]
		public override unsafe int ReadFromPort (byte[] p0)
		{
			// NewArray builds a Java copy of p0. The copy-back sits in finally, so bytes the Java
			// method stored into the array appear in p0 even when the call throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				const string __id = "ReadFromPort.([B)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("ReadFromPort", "([BI)I", "GetReadFromPort_arrayBIHandler")]
		public override unsafe int ReadFromPort (byte[] p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				const string __id = "ReadFromPort.([BI)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("WriteToPort", "([BII)I", "GetWriteToPort_arrayBIIHandler")]
		public override unsafe int WriteToPort (byte[] p0, int p1, int p2)
		{
			// Even for a write, the Java array is copied back into p0 afterwards, so p0 reflects
			// any change made on the Java side.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				const string __id = "WriteToPort.([BII)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}

/*
 * Wraps the Java `YModem` class. A .NET caller builds it from two streams, then hands a .NET input
 * stream to `Send` and gets back the int that Java returns. It uses the same JNI pattern as
 * `Modem`: a shared `_members` cache, handle-based construction, and a cached callback trio so a
 * managed subclass can override `Send`. In this wrapper it derives directly from
 * `Java.Lang.Object`, not from `Modem`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Bratavex.Mylibrary.Ymode {
	[global::Android.Runtime.Register ("com/example/bratavex/mylibrary/ymode/YModem", DoNotGenerateAcw=true)]
	public class YModem : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Thats the way Xamarin.Android works.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Thats the way Xamarin.Android works.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected YModem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Public here, unlike `Modem`'s constructor. It wraps both .NET streams as Java streams
		/// and creates the Java object, registering the handle before the Java constructor runs.
		/// </summary>
		[Register (".ctor", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public unsafe YModem (global::System.IO.Stream inputStream, global::System.IO.Stream outputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java object is already attached, so construction does not create
			// a second one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inputStream);
				__args [1] = new JniArgumentValue (native_outputStream);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;Ljava/io/OutputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;Ljava/io/OutputStream;)V", this, __args);
			} finally {
				// Frees only the temporary local references; the Java object keeps its own
				// references if it stored the streams.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
			GC.KeepAlive (inputStream);
			GC.KeepAlive (outputStream);
			}
		}

		static Delegate cb_send_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_io_InputStream_Handler ()
		{
			if (cb_send_Ljava_io_InputStream_ == null)
				cb_send_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Send_Ljava_io_InputStream_);
			return cb_send_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Called from Java when it invokes `send` on an object with a managed override.
		/// </summary>
		static int n_Send_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			global::Com.Example.Bratavex.Mylibrary.Ymode.YModem __this = global::Java.Lang.Object.GetObject<global::Com.Example.Bratavex.Mylibrary.Ymode.YModem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java `InputStream` as a .NET `Stream` without taking ownership, because
			// the reference stays with the Java caller.
			global::System.IO.Stream @in = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__in, JniHandleOwnership.DoNotTransfer);
			return __this.Send (@in);
		}
#pragma warning restore 0169

		[Register ("send", "(Ljava/io/InputStream;)I", "GetSend_Ljava_io_InputStream_Handler")]
		public virtual unsafe int Send (global::System.IO.Stream @in)
		{
			const string __id = "send.(Ljava/io/InputStream;)I";
			// Wraps the .NET stream as a temporary Java `InputStream` for the call.
			IntPtr native_in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_in);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The temporary reference is freed even if the Java call throws, and `KeepAlive`
				// holds the .NET stream until then.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_in);
			GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Per-class cache keyed by the Java class path; the `send.(Ljava/io/InputStream;)I` id is
		/// looked up here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/bratavex/mylibrary/ymode/YModem", typeof (YModem));
	}
}

/*
 * Exposes a Java log-upload class to managed code: creating it, reading and writing its long field
 * z, calling refreshInterval, start and stop, and fetching a shared instance through the static
 * getInstance. Every access goes through the static _members table, which finds each Java member
 * from a name plus JNI signature string. The n_ callbacks carry calls from Java back into the
 * managed virtual methods, so a managed subclass can override them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixvonex.Mtl.Log.Upload {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ixvonex.mtl.log.upload']/class[@name='UploadEngine']"
	[global::Android.Runtime.Register ("com/ixvonex/mtl/log/upload/UploadEngine", DoNotGenerateAcw=true)]
	public class UploadEngine : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ixvonex.mtl.log.upload']/class[@name='UploadEngine']/field[@name='z' and @type='long']"
		[Register ("z")]
		protected long Z {
			get {
				// The id is the field name plus its JNI type code, where J means long, and it must
				// match the Java field exactly.
				const string __id = "z.J";
				// Each read goes across to the Java object, so no value is cached on the managed
				// side.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "z.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class this wrapper maps.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object uses these two overrides to tell an instance of exactly this
		/// type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer decides whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected UploadEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixvonex/mtl/log/upload/UploadEngine", typeof (UploadEngine));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ixvonex.mtl.log.upload']/class[@name='UploadEngine']/constructor[@name='UploadEngine' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UploadEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer already exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed rather than UploadEngine itself, so that a managed
				// subclass gets its own Java peer.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Takes ownership of the new local reference before the Java constructor runs in
				// FinishCreateInstance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_refreshInterval;
#pragma warning disable 0169
		static Delegate GetRefreshIntervalHandler ()
		{
			// Builds the delegate on first request and reuses it afterwards, and the same pattern
			// holds for start and stop.
			if (cb_refreshInterval == null)
				cb_refreshInterval = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshInterval);
			return cb_refreshInterval;
		}

		static void n_RefreshInterval (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for the Java caller without taking ownership of its
			// reference, then makes a virtual call so any managed override runs.
			global::Com.Ixvonex.Mtl.Log.Upload.UploadEngine __this = global::Java.Lang.Object.GetObject<global::Com.Ixvonex.Mtl.Log.Upload.UploadEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshInterval ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.mtl.log.upload']/class[@name='UploadEngine']/method[@name='refreshInterval' and count(parameter)=0]"
		[Register ("refreshInterval", "()V", "GetRefreshIntervalHandler")]
		public virtual unsafe void RefreshInterval ()
		{
			try {
				// The key is the method name plus the signature ()V, meaning no arguments and a
				// void return, and dispatch is virtual on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refreshInterval.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixvonex.Mtl.Log.Upload.UploadEngine __this = global::Java.Lang.Object.GetObject<global::Com.Ixvonex.Mtl.Log.Upload.UploadEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.mtl.log.upload']/class[@name='UploadEngine']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixvonex.Mtl.Log.Upload.UploadEngine __this = global::Java.Lang.Object.GetObject<global::Com.Ixvonex.Mtl.Log.Upload.UploadEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.mtl.log.upload']/class[@name='UploadEngine']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ixvonex.mtl.log.upload']/class[@name='UploadEngine']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe UploadEngine Instance {
			[Register ("getInstance", "()Lcom/ixvonex/mtl/log/upload/UploadEngine;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/ixvonex/mtl/log/upload/UploadEngine;";
				try {
					// A static call with no arguments, which returns a local reference to the Java
					// instance.
					JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands that local reference to the wrapper lookup, which
					// takes over releasing it.
					return global::Java.Lang.Object.GetObject<global::Com.Ixvonex.Mtl.Log.Upload.UploadEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}

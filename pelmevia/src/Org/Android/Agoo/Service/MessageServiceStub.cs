/*
 * Binds the Java class org/android/agoo/service/IMessageService$Stub, a Binder subclass, to an
 * abstract managed peer type. The JNI class lookup lives in one static JniPeerMembers that every
 * handle property reads, and subclasses must supply Ping and Probe.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Android.Agoo.Service {

	[global::Android.Runtime.Register ("org/android/agoo/service/IMessageService$Stub", DoNotGenerateAcw=true)]
	public abstract partial class MessageServiceStub : global::Android.OS.Binder {

		/// <summary>
		/// The $ in the name marks Stub as a class nested in IMessageService on the Java side.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/android/agoo/service/IMessageService$Stub", typeof (MessageServiceStub));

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

		protected MessageServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Bound to the Java method ping with signature ()Z, which takes no arguments and returns a
		/// boolean.
		/// </summary>
		[Register ("ping", "()Z", "")]
		public abstract bool Ping ();

		/// <summary>
		/// Bound to probe with signature ()V, which takes no arguments and returns nothing.
		/// </summary>
		[Register ("probe", "()V", "")]
		public abstract void Probe ();
	}
}

/*
 * Binds the Java exception anet/channel/NoAvailStrategyException, a RuntimeException subclass, for
 * managed code. The protected constructor wraps an existing Java reference. The string constructor
 * creates a new Java instance through JNI and attaches its handle to this object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel {
	[global::Android.Runtime.Register ("anet/channel/NoAvailStrategyException", DoNotGenerateAcw=true)]
	public class NoAvailStrategyException : global::Java.Lang.RuntimeException {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/NoAvailStrategyException", typeof (NoAvailStrategyException));

		/// <summary>
		/// Declared with new to hide the inherited class_ref. It returns the class handle held by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NoAvailStrategyException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NoAvailStrategyException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, and it is freed in finally even if creation
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// StartCreateInstance allocates the object and SetHandle takes over its local
				// reference. FinishCreateInstance then runs the Java constructor with the same
				// signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

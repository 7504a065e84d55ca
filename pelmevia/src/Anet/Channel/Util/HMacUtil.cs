/*
 * Wraps the Java class anet/channel/util/HMacUtil so that managed code can call its static
 * hmacSha1Hex method with two byte arrays and get a string back. For the call, each managed array
 * is copied into a new Java array, and afterward the contents are copied back. The constructor and
 * peer members follow the same pattern as the other wrappers here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Util {
	[global::Android.Runtime.Register ("anet/channel/util/HMacUtil", DoNotGenerateAcw=true)]
	public partial class HMacUtil : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/util/HMacUtil", typeof (HMacUtil));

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

		protected HMacUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe HMacUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("hmacSha1Hex", "([B[B)Ljava/lang/String;", "")]
		public static unsafe string? HmacSha1Hex (byte[]? p0, byte[]? p1)
		{
			// Both arrays are copied before the call, and the finally block below acts on each one
			// only when its managed array is non-null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The signature says two Java byte arrays in and a String out; the key must match
				// the Java declaration exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hmacSha1Hex.([B[B)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copying back makes any change the Java method made to the array visible in the
				// caller's managed array; deleting the local reference keeps repeated calls from
				// piling up JNI local references.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

	}
}

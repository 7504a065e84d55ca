/*
 * Binds the Java class anet/channel/TaobaoNetworkAdapter, a Serializable type, through JNI: it
 * exposes its static isInited flag, creates instances through the Java no-argument constructor,
 * and calls its static init method with a context and a string-keyed map. All member access goes
 * through the static _members table, and each local reference the code creates is deleted in a
 * finally block.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel {
	[global::Android.Runtime.Register ("anet/channel/TaobaoNetworkAdapter", DoNotGenerateAcw=true)]
	public class TaobaoNetworkAdapter : global::Java.Lang.Object, global::Java.IO.ISerializable {

		[global::Android.Runtime.Register ("isInited")]
		public static global::Java.Util.Concurrent.Atomic.AtomicBoolean IsInited {
			get {
				// The wrapper refers to the Java AtomicBoolean object itself, so calling methods
				// on it acts on the flag that Java sees.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (_members.StaticFields.GetObjectValue ("isInited.Ljava/util/concurrent/atomic/AtomicBoolean;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter replaces the static field with another AtomicBoolean object, and the
				// temporary local reference is deleted afterwards.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("isInited.Ljava/util/concurrent/atomic/AtomicBoolean;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		/// <summary>
		/// The runtime uses this activation constructor to wrap an existing Java reference.
		/// </summary>
		protected TaobaoNetworkAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TaobaoNetworkAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object already exists and creating it
			// again is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The order matters: StartCreateInstance allocates the Java object for the actual
				// managed type, SetHandle binds this wrapper to it, and only then does
				// FinishCreateInstance run the Java constructor.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/util/HashMap;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			const string __id = "init.(Landroid/content/Context;Ljava/util/HashMap;)V";
			// The dictionary is converted to a Java map local reference, matching the HashMap
			// parameter in the signature, and this happens before the try block so the finally
			// block can delete it.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The cleanup runs even if the Java call throws, and the KeepAlive calls keep both
				// arguments reachable until after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The Java class name here is the key used for the field, constructor and init lookups
		/// above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/TaobaoNetworkAdapter", typeof (global::Anet.Channel.TaobaoNetworkAdapter));
	}
}

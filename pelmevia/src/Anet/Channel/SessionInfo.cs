/*
 * Lets managed code read and write the fields of the Java class anet/channel/SessionInfo and call
 * its static create factory through JNI. Every accessor and the factory go through the shared
 * static _members table, which finds Java members by name plus JNI signature. Object values cross
 * the boundary as local JNI references. A reference the code creates is deleted in a finally
 * block. A reference Java returns is handed to a managed wrapper with TransferLocalRef, which
 * makes the wrapper its owner.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel {
	/// <summary>
	/// DoNotGenerateAcw binds this type to an existing Java class instead of generating a Java
	/// callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("anet/channel/SessionInfo", DoNotGenerateAcw=true)]
	public class SessionInfo : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("auth")]
		public global::Anet.Channel.IAuth Auth {
			get {
				// GetObjectValue returns a local reference to the field's current object, and
				// TransferLocalRef gives the returned wrapper ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.IAuth> (_members.InstanceFields.GetObjectValue ("auth.Lanet/channel/IAuth;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle produces a local reference for the value, and the finally block
				// deletes it even if SetValue throws.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("auth.Lanet/channel/IAuth;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("dataFrameCb")]
		public global::Anet.Channel.IDataFrameCb DataFrameCb {
			get {
				// The lookup string has to match the Java field declaration exactly, so it names
				// the Java type DataFrameCb while the managed property is typed IDataFrameCb.
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.IDataFrameCb> (_members.InstanceFields.GetObjectValue ("dataFrameCb.Lanet/channel/DataFrameCb;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dataFrameCb.Lanet/channel/DataFrameCb;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("heartbeat")]
		public global::Anet.Channel.Heartbeat.IHeartbeat Heartbeat {
			get {
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Heartbeat.IHeartbeat> (_members.InstanceFields.GetObjectValue ("heartbeat.Lanet/channel/heartbeat/IHeartbeat;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("heartbeat.Lanet/channel/heartbeat/IHeartbeat;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("host")]
		public string Host {
			get {
				// GetString turns the Java string into a managed string and releases the local
				// reference it was given.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("host.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string as a local reference, which is deleted once the
				// field has been set.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("host.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("isAccs")]
		public bool IsAccs {
			get {
				// Z is the JNI signature for boolean, and because primitives pass by value, no
				// reference has to be released.
				const string __id = "isAccs.Z";
				bool __rm = _members.InstanceFields.GetBooleanValue (__id, this);
				return __rm;
			}
			set {
				const string __id = "isAccs.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("isKeepAlive")]
		public bool IsKeepAlive {
			get {
				const string __id = "isKeepAlive.Z";
				bool __rm = _members.InstanceFields.GetBooleanValue (__id, this);
				return __rm;
			}
			set {
				const string __id = "isKeepAlive.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the JNI class handle that _members resolved for anet/channel/SessionInfo.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType report to the base Java.Lang.Object which Java class and which
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this activation constructor when it wraps an existing Java reference,
		/// for example in GetObject in the getters and in Create, and transfer tells it whether the
		/// wrapper now owns that reference.
		/// </summary>
		protected SessionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;ZZLanet/channel/IAuth;Lanet/channel/heartbeat/IHeartbeat;Lanet/channel/DataFrameCb;)Lanet/channel/SessionInfo;", "")]
		public static unsafe global::Anet.Channel.SessionInfo Create (string p0, bool p1, bool p2, global::Anet.Channel.IAuth p3, global::Anet.Channel.Heartbeat.IHeartbeat p4, global::Anet.Channel.IDataFrameCb p5)
		{
			// The id joins the method name and its JNI signature: a String, two booleans, IAuth,
			// IHeartbeat and DataFrameCb, returning SessionInfo, so the arguments must be given in
			// exactly this order.
			const string __id = "create.(Ljava/lang/String;ZZLanet/channel/IAuth;Lanet/channel/heartbeat/IHeartbeat;Lanet/channel/DataFrameCb;)Lanet/channel/SessionInfo;";
			// The string is converted before the try block so that the finally block can delete
			// it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Anet.Channel.SessionInfo __ret;
			try {
				// Six stack slots, one for each parameter in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// A null argument is passed as IntPtr.Zero, which Java receives as null.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				__ret = global::Java.Lang.Object.GetObject<global::Anet.Channel.SessionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			// These calls keep the managed wrappers reachable until the Java call has returned, so
			// their handles cannot be released while Java is still using them.
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			GC.KeepAlive (p5);
			return __ret;
		}

		/// <summary>
		/// The Java class name here is the key used for every field and method lookup in this
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/SessionInfo", typeof (global::Anet.Channel.SessionInfo));
	}
}

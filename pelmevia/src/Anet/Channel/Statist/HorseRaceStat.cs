/*
 * Exposes the fields of the Java class anet/channel/statist/HorseRaceStat, a subclass of
 * StatObject, as managed properties on a wrapper around an existing Java instance. Every getter
 * and setter goes through the shared static _members and names the Java field by its name plus JNI
 * type signature, so reads and writes act directly on the Java object and no copy is kept in
 * managed memory. String properties convert between Java and managed strings and manage the JNI
 * local references this creates. Int and long properties pass their values straight through. The
 * single constructor wraps an existing Java reference and hands it, with its ownership, to the
 * base class.
 */
using System;

#pragma warning disable 1591

namespace Anet.Channel.Statist {
	/// <summary>
	/// Binds this type to the existing Java class of that name. DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("anet/channel/statist/HorseRaceStat", DoNotGenerateAcw=true)]
	public class HorseRaceStat : global::Anet.Channel.Statist.StatObject {

		[global::Android.Runtime.Register ("bssid")]
		public unsafe string Bssid {
			get {
				// The id is the Java field name, a dot, then its JNI signature, where
				// Ljava/lang/String; marks a String field. A wrong name or signature is only
				// caught when the field is looked up at run time.
				const string __id = "bssid.Ljava/lang/String;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// GetObjectValue yields a local reference. TransferLocalRef lets GetString
					// take that reference over and release it after copying the characters, so
					// repeated reads leave no local references behind.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "bssid.Ljava/lang/String;";
				// NewString creates a Java string as a local reference owned by this setter. Once
				// SetValue has stored it, the Java field holds its own reference, so the local one
				// can be dropped.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// This runs even if SetValue throws, so each call frees the local reference it
					// made. Without it, many sets within one native frame could fill the local
					// reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("connErrorCode")]
		public int ConnErrorCode {
			get {
				const string __id = "connErrorCode.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "connErrorCode.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("connRet")]
		public int ConnRet {
			get {
				const string __id = "connRet.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "connRet.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("connTime")]
		public long ConnTime {
			get {
				// J is the JNI signature for a Java long, so this field maps to a 64-bit C# long
				// and is read with GetInt64Value.
				const string __id = "connTime.J";
				try {
					long __rm = _members.InstanceFields.GetInt64Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "connTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("host")]
		public unsafe string Host {
			get {
				const string __id = "host.Ljava/lang/String;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "host.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("ip")]
		public unsafe string Ip {
			get {
				const string __id = "ip.Ljava/lang/String;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "ip.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mnc")]
		public unsafe string Mnc {
			get {
				const string __id = "mnc.Ljava/lang/String;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mnc.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("nettype")]
		public unsafe string Nettype {
			get {
				const string __id = "nettype.Ljava/lang/String;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "nettype.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("path")]
		public unsafe string Path {
			get {
				const string __id = "path.Ljava/lang/String;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "path.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("port")]
		public int Port {
			get {
				const string __id = "port.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "port.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("protocol")]
		public unsafe string Protocol {
			get {
				const string __id = "protocol.Ljava/lang/String;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "protocol.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("reqErrorCode")]
		public int ReqErrorCode {
			get {
				const string __id = "reqErrorCode.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "reqErrorCode.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("reqRet")]
		public int ReqRet {
			get {
				const string __id = "reqRet.I";
				try {
					int __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "reqRet.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("reqTime")]
		public long ReqTime {
			get {
				const string __id = "reqTime.J";
				try {
					long __rm = _members.InstanceFields.GetInt64Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "reqTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the handle of the Java class object for HorseRaceStat, taken from _members. The
		/// new modifier hides the base class's class_ref, so code that uses this type's class_ref
		/// gets HorseRaceStat's class rather than StatObject's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes field and method access made through
		/// JniPeerMembers resolve against HorseRaceStat rather than StatObject.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to. The base class compares them against the actual type of the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides ownership of the handle:
		/// TransferLocalRef makes the wrapper adopt and later release a local reference, while
		/// DoNotTransfer leaves ownership with the caller.
		/// </summary>
		protected HorseRaceStat (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once, when the type's statics are initialized. XAPeerMembers ties the Java class
		/// name to this managed type, and every property, class_ref, ThresholdClass and
		/// JniPeerMembers read from it. It must therefore name the same Java class as the Register
		/// attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("anet/channel/statist/HorseRaceStat", typeof (global::Anet.Channel.Statist.HorseRaceStat));

	}
}
#pragma warning restore 1591

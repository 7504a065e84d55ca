/*
 * Exposes a Java session-statistics object to C# by mapping each of its Java fields onto a
 * property that reads or writes that field through JNI. Each property's key joins the field name
 * with its JNI type descriptor. Numbers and booleans cross by value. String and JSON values cross
 * as JNI local references, which the setters free after writing. Every accessor goes through the
 * static _members table bound to anet/channel/statist/SessionStatistic, which also carries the one
 * method call, getAlarmObject, plus a callback path that lets a managed subclass answer
 * getAlarmObject when Java code calls it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Statist {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']"
	[global::Android.Runtime.Register ("anet/channel/statist/SessionStatistic", DoNotGenerateAcw=true)]
	public class SessionStatistic : global::Anet.Channel.Statist.StatObject {
		/// <summary>
		/// Holds the delegate Java calls into when a managed subclass overrides AlarmObject.
		/// GetGetAlarmObjectHandler creates it on first request and reuses it afterwards.
		/// </summary>
		static Delegate cb_getAlarmObject;
		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='ackTime']"
		[Register ("ackTime")]
		public long AckTime {
			get {
				// In the key, J is the JNI descriptor for a 64-bit Java long, so the value is read
				// straight into a C# long with no narrowing.
				long __ret = _members.InstanceFields.GetInt64Value ("ackTime.J", this);
				return __ret;
			}
			set {
				try {
									// Writes into the Java object's field. The managed wrapper
									// keeps no copy, so every later read goes back to Java and
									// sees changes made from either side.
									_members.InstanceFields.SetValue ("ackTime.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='authTime']"
		[Register ("authTime")]
		public long AuthTime {
			get {
				// Uses the same long-field path as AckTime, aimed at the Java field authTime.
				long __ret = _members.InstanceFields.GetInt64Value ("authTime.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("authTime.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='cfRCount']"
		[Register ("cfRCount")]
		public long CfRCount {
			get {
				// cfRCount is a Java long field, read and written by value like the other J-keyed
				// properties.
				long __ret = _members.InstanceFields.GetInt64Value ("cfRCount.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("cfRCount.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='closeReason']"
		[Register ("closeReason")]
		public string CloseReason {
			get {
				// The field value comes back as a JNI local reference. TransferLocalRef hands that
				// reference to GetString, which turns it into a managed string and releases the
				// reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("closeReason.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a Java string and returns a new local reference. Once the field
				// holds the string, that local reference is no longer needed.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("closeReason.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so the local reference is deleted on every
					// path and repeated sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='connectionTime']"
		[Register ("connectionTime")]
		public long ConnectionTime {
			get {
				long __ret = _members.InstanceFields.GetInt64Value ("connectionTime.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("connectionTime.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='conntype']"
		[Register ("conntype")]
		public string Conntype {
			get {
				// The descriptor Ljava/lang/String; names a java.lang.String object field, read
				// through the same local-reference path as CloseReason.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("conntype.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("conntype.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='errorCode']"
		[Register ("errorCode")]
		public long ErrorCode {
			get {
				// errorCode is held as a Java long, so codes outside the 32-bit range survive the
				// round trip unchanged.
				long __ret = _members.InstanceFields.GetInt64Value ("errorCode.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("errorCode.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='extra']"
		[Register ("extra")]
		public global::Org.Json.JSONObject Extra {
			get {
				// GetObject wraps the returned reference in a managed Org.Json.JSONObject peer and
				// takes ownership of the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceFields.GetObjectValue ("extra.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference to the Java object behind value.
				// The finally block can then delete it without affecting the caller's JSONObject.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("extra.Lorg/json/JSONObject;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='host']"
		[Register ("host")]
		public string Host {
			get {
				// host is a java.lang.String field, converted on each read and recreated as a Java
				// string on each write.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("host.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("host.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='inceptCount']"
		[Register ("inceptCount")]
		public long InceptCount {
			get {
				// inceptCount is a 64-bit Java long field.
				long __ret = _members.InstanceFields.GetInt64Value ("inceptCount.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("inceptCount.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='ip']"
		[Register ("ip")]
		public string Ip {
			get {
				// ip is stored as a Java string field, not as a number. It crosses through the
				// same create-then-delete local-reference path as Host.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("ip.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("ip.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='ipRefer']"
		[Register ("ipRefer")]
		public int IpRefer {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("ipRefer.I", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("ipRefer.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='ipType']"
		[Register ("ipType")]
		public int IpType {
			get {
				// ipType is a 32-bit Java int field, accessed like IpRefer.
				int __ret = _members.InstanceFields.GetInt32Value ("ipType.I", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("ipType.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='isBackground']"
		[Register ("isBackground")]
		public bool IsBackground {
			get {
				// The descriptor Z marks a Java boolean, which maps one-to-one onto a C# bool.
				bool __ret = _members.InstanceFields.GetBooleanValue ("isBackground.Z", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("isBackground.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='isCommitted']"
		[Register ("isCommitted")]
		public bool IsCommitted {
			get {
				// Setting this property writes the Java field directly. It does not call
				// BeforeCommit or any other Java method.
				bool __ret = _members.InstanceFields.GetBooleanValue ("isCommitted.Z", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("isCommitted.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='isKL']"
		[Register ("isKL")]
		public long IsKL {
			get {
				// isKL is declared with descriptor J, so this property is a 64-bit long and takes
				// any long value rather than true or false.
				long __ret = _members.InstanceFields.GetInt64Value ("isKL.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("isKL.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='isProxy']"
		[Register ("isProxy")]
		public int IsProxy {
			get {
				// isProxy is a 32-bit Java int field (descriptor I), so it is exposed as int, not
				// bool.
				int __ret = _members.InstanceFields.GetInt32Value ("isProxy.I", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("isProxy.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='isTunnel']"
		[Register ("isTunnel")]
		public string IsTunnel {
			get {
				// isTunnel is a java.lang.String field, so it is exposed as a string and crosses
				// through local references like Host.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("isTunnel.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("isTunnel.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='lastPingInterval']"
		[Register ("lastPingInterval")]
		public int LastPingInterval {
			get {
				// lastPingInterval is a 32-bit Java int field.
				int __ret = _members.InstanceFields.GetInt32Value ("lastPingInterval.I", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("lastPingInterval.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='liveTime']"
		[Register ("liveTime")]
		public long LiveTime {
			get {
				// liveTime is a 64-bit Java long field.
				long __ret = _members.InstanceFields.GetInt64Value ("liveTime.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("liveTime.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='maxRetryTime']"
		[Register ("maxRetryTime")]
		public static int MaxRetryTime {
			get {
				// StaticFields reads the class-level Java field without an instance argument. The
				// value is therefore shared by every SessionStatistic object, and a write here is
				// seen by all of them.
				int __ret = _members.StaticFields.GetInt32Value ("maxRetryTime.I");
				return __ret;
			}
			set {
				try {
									_members.StaticFields.SetValue ("maxRetryTime.I", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='netType']"
		[Register ("netType")]
		public string NetType {
			get {
				// netType is a java.lang.String field, converted on each read.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("netType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("netType.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='pRate']"
		[Register ("pRate")]
		public long PRate {
			get {
				// pRate is a 64-bit Java long field.
				long __ret = _members.InstanceFields.GetInt64Value ("pRate.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("pRate.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='port']"
		[Register ("port")]
		public int Port {
			get {
				// port is a 32-bit Java int field, so any port number fits without loss.
				int __ret = _members.InstanceFields.GetInt32Value ("port.I", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("port.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='ppkgCount']"
		[Register ("ppkgCount")]
		public long PpkgCount {
			get {
				// ppkgCount is a 64-bit Java long field.
				long __ret = _members.InstanceFields.GetInt64Value ("ppkgCount.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("ppkgCount.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='recvSizeCount']"
		[Register ("recvSizeCount")]
		public long RecvSizeCount {
			get {
				// recvSizeCount is a Java long, so byte totals beyond 2^31 do not wrap the way a
				// 32-bit int would.
				long __ret = _members.InstanceFields.GetInt64Value ("recvSizeCount.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("recvSizeCount.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='requestCount']"
		[Register ("requestCount")]
		public long RequestCount {
			get {
				// requestCount is a 64-bit Java long field.
				long __ret = _members.InstanceFields.GetInt64Value ("requestCount.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("requestCount.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='ret']"
		[Register ("ret")]
		public int Ret {
			get {
				// ret is a 32-bit Java int field.
				int __ret = _members.InstanceFields.GetInt32Value ("ret.I", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("ret.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='retryTimes']"
		[Register ("retryTimes")]
		public long RetryTimes {
			get {
				// retryTimes is a per-instance Java long, while MaxRetryTime is a static int
				// shared by the class.
				long __ret = _members.InstanceFields.GetInt64Value ("retryTimes.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("retryTimes.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='sdkv']"
		[Register ("sdkv")]
		public int Sdkv {
			get {
				// sdkv is a 32-bit Java int field.
				int __ret = _members.InstanceFields.GetInt32Value ("sdkv.I", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("sdkv.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='sendSizeCount']"
		[Register ("sendSizeCount")]
		public long SendSizeCount {
			get {
				// sendSizeCount is a Java long, matching RecvSizeCount in width.
				long __ret = _members.InstanceFields.GetInt64Value ("sendSizeCount.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("sendSizeCount.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='sslCalTime']"
		[Register ("sslCalTime")]
		public long SslCalTime {
			get {
				// sslCalTime is a 64-bit Java long field.
				long __ret = _members.InstanceFields.GetInt64Value ("sslCalTime.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("sslCalTime.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='sslTime']"
		[Register ("sslTime")]
		public long SslTime {
			get {
				// sslTime is a 64-bit Java long field.
				long __ret = _members.InstanceFields.GetInt64Value ("sslTime.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("sslTime.J", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/field[@name='stdRCount']"
		[Register ("stdRCount")]
		public long StdRCount {
			get {
				// stdRCount is a 64-bit Java long field.
				long __ret = _members.InstanceFields.GetInt64Value ("stdRCount.J", this);
				return __ret;
			}
			set {
				try {
									_members.InstanceFields.SetValue ("stdRCount.J", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds the lookup table to anet/channel/statist/SessionStatistic. The new modifier hides
		/// StatObject._members, so the field and method keys in this class resolve against the
		/// subclass where those fields are declared.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("anet/channel/statist/SessionStatistic", typeof (SessionStatistic));

		internal static new IntPtr class_ref {
			get {
				// Returns the JNI class reference held by _members for the bound Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the Java.Lang.Object base at this class's member table, so base-class JNI
			// operations use the SessionStatistic binding.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the exact bound Java class and managed type.
			// The base uses them to tell this type apart from managed subclasses when calling into
			// Java.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference, and transfer tells the base how to treat that
		/// reference. This is the only constructor declared here, so a SessionStatistic in C# comes
		/// from wrapping a Java object or from a subclass.
		/// </summary>
		protected SessionStatistic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetAlarmObjectHandler ()
		{
			// The delegate is built on first use. CreateDelegate wraps n_GetAlarmObject so it can
			// be handed to JNI as a native method target.
			if (cb_getAlarmObject == null)
				cb_getAlarmObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlarmObject);
			return cb_getAlarmObject;
		}

		/// <summary>
		/// Runs when Java calls getAlarmObject on an object whose managed type registered this
		/// handler. jnienv is the JNI environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetAlarmObject (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because Java still owns native__this. The lookup finds or creates
			// the managed peer without taking over that reference.
			global::Anet.Channel.Statist.SessionStatistic __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.SessionStatistic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override runs. The result is returned to
			// Java as a new local reference, which becomes the method's result.
			return JNIEnv.ToLocalJniHandle (__this.AlarmObject);
		}

		public virtual unsafe global::Anet.Channel.Statist.AlarmObject AlarmObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.statist']/class[@name='SessionStatistic']/method[@name='getAlarmObject' and count(parameter)=0]"
			[Register ("getAlarmObject", "()Lanet/channel/statist/AlarmObject;", "GetGetAlarmObjectHandler")]
			get {
				// Method key in name-plus-signature form: no arguments, returning an
				// anet.channel.statist.AlarmObject.
				const string __id = "getAlarmObject.()Lanet/channel/statist/AlarmObject;";
				try {
					// Calls the Java method virtually with no arguments. The result comes back as
					// a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference in a managed AlarmObject and transfers
					// ownership of the local reference to it.
					return global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.AlarmObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}

/*
 * Exposes the Java class anetwork/channel/statist/StatisticData to managed code. Each public
 * property reads or writes one Java instance field, found by its name and JNI type signature, and
 * two methods forward to the Java filledBy and sumNetStat. Nothing is cached on the managed side,
 * so every property access crosses JNI to the live Java object through the static _members table.
 * String fields convert between managed and Java strings and release the temporary local
 * references they create, while number and boolean fields pass straight through. FilledBy and
 * SumNetStat also have callback paths, so Java can call into a managed subclass that overrides
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Statist
{
	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']"
	[Register ("anetwork/channel/statist/StatisticData", DoNotGenerateAcw=true)]
	public class StatisticData : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.ICloneable {


		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='api_v']"
		[Register ("api_v")]
		public string ApiV {
			get {
				// The id joins the Java field name to its JNI type, here Ljava/lang/String;, and
				// _members finds the field by that pair. A name or type that does not match the
				// Java class fails at run time, not at build time.
				const string __id = "api_v.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the Java string into a managed string. With TransferLocalRef it
				// also frees the local reference that GetObjectValue returned, so repeated reads
				// do not build up local references.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "api_v.Ljava/lang/String;";
				// NewString creates a new Java string as a local reference owned by this setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Wrapping the raw pointer in a JniObjectReference lets SetValue store it as
					// an object-typed field.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// This runs even when SetValue throws, so the local reference created above is
					// always freed. The Java field keeps its own reference to the stored string.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}



		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='cacheTime']"
		[Register ("cacheTime")]
		public long CacheTime {
			get {
				// J is the JNI code for a Java long, so the field is read with GetInt64Value to
				// match the 64-bit C# long.
				const string __id = "cacheTime.J";
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "cacheTime.J";
				try {
					// The C# type of value selects the long overload of SetValue, so the property
					// type must stay long to match the J signature.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='connectionType']"
		[Register ("connectionType")]
		public string ConnectionType {
			get {
				// Follows the same string pattern as ApiV: the getter converts and then frees the
				// reference, and the setter creates, stores and then frees it.
				const string __id = "connectionType.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "connectionType.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}



		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='dataSpeed']"
		[Register ("dataSpeed")]
		public long DataSpeed {
			get {
				const string __id = "dataSpeed.J";
				// The value is read from the Java object on every access, so two reads can differ
				// if Java code changes dataSpeed between them.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "dataSpeed.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='dnsTime']"
		[Register ("dnsTime")]
		public int DnsTime {
			get {
				const string __id = "dnsTime.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "dnsTime.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='firstDataTime']"
		[Register ("firstDataTime")]
		public long FirstDataTime {
			get {
				const string __id = "firstDataTime.J";
				// This is a long field like cacheTime. Writes go straight into the Java object,
				// with no range check on the managed side.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "firstDataTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='host']"
		[Register ("host")]
		public string Host {
			get {
				const string __id = "host.Ljava/lang/String;";
				// Returns a managed copy, so changing the returned string has no effect on the
				// Java field. Assign the property to change the field.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "host.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}



		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='ip_port']"
		[Register ("ip_port")]
		public string IpPort {
			get {
				const string __id = "ip_port.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Handles the field named ip_port in Java, which is exposed here under the C# name
				// IpPort.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "ip_port.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}



		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='isDNSTimeout']"
		[Register ("isDNSTimeout")]
		public int IsDNSTimeout {
			get {
				// The signature is I, so despite its Is prefix this property is a 32-bit int and
				// not a bool. The value passes through unchanged in both directions.
				const string __id = "isDNSTimeout.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "isDNSTimeout.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='isRequestSuccess']"
		[Register ("isRequestSuccess")]
		public bool IsRequestSuccess {
			get {
				// Z is the JNI code for a Java boolean, which is read with GetBooleanValue and
				// returned as a C# bool.
				const string __id = "isRequestSuccess.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isRequestSuccess.Z";
				try {
					// The bool overload of SetValue writes true or false straight into the Java
					// field.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='isSSL']"
		[Register ("isSSL")]
		public bool IsSSL {
			get {
				const string __id = "isSSL.Z";
				// This is another Z field, read and written the same way as IsRequestSuccess.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isSSL.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='isSpdy']"
		[Register ("isSpdy")]
		public bool IsSpdy {
			get {
				const string __id = "isSpdy.Z";
				// This boolean lives only in the Java object, so setting it here is visible at
				// once to Java code that reads isSpdy.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isSpdy.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='netStatSum']"
		[Register ("netStatSum")]
		public string NetStatSum {
			get {
				const string __id = "netStatSum.Ljava/lang/String;";
				// This string is read fresh from the Java field on each call, like the other
				// string properties.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "netStatSum.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}



		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='netTime']"
		[Register ("netTime")]
		public long NetTime {
			get {
				const string __id = "netTime.J";
				// Handles the long field netTime. Like every field in this class, its value is
				// read live from the Java object.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "netTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='oneWayTime_AEngine']"
		[Register ("oneWayTime_AEngine")]
		public long OneWayTimeAEngine {
			get {
				const string __id = "oneWayTime_AEngine.J";
				// Handles the Java field named oneWayTime_AEngine, which is exposed in C# without
				// the underscore.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "oneWayTime_AEngine.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='oneWayTime_ANet']"
		[Register ("oneWayTime_ANet")]
		public long OneWayTimeANet {
			get {
				const string __id = "oneWayTime_ANet.J";
				// Handles the Java field oneWayTime_ANet with the same long mapping as the field
				// above.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "oneWayTime_ANet.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='oneWayTime_Jni']"
		[Register ("oneWayTime_Jni")]
		public long OneWayTimeJni {
			get {
				const string __id = "oneWayTime_Jni.J";
				// Handles the Java field oneWayTime_Jni, which is also a long field under the J
				// signature.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "oneWayTime_Jni.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='postBodyTime']"
		[Register ("postBodyTime")]
		public long PostBodyTime {
			get {
				const string __id = "postBodyTime.J";
				// This is a long field, and the value passes through JNI without conversion.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "postBodyTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='processTime']"
		[Register ("processTime")]
		public long ProcessTime {
			get {
				const string __id = "processTime.J";
				// Handles the long field processTime. The setter writes straight into the Java
				// object.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "processTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='recDataTime']"
		[Register ("recDataTime")]
		public long RecDataTime {
			get {
				const string __id = "recDataTime.J";
				// Handles recDataTime, which is a separate Java field from receiveDataTime below
				// even though the two names are alike.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "recDataTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='receiveDataTime']"
		[Register ("receiveDataTime")]
		public long ReceiveDataTime {
			get {
				const string __id = "receiveDataTime.J";
				// Handles the long field receiveDataTime, which is read with GetInt64Value.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "receiveDataTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='redirectTime']"
		[Register ("redirectTime")]
		public int RedirectTime {
			get {
				const string __id = "redirectTime.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "redirectTime.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='responseBodySize']"
		[Register ("responseBodySize")]
		public long ResponseBodySize {
			get {
				const string __id = "responseBodySize.J";
				// Handles the long field responseBodySize, which is read live on every access.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "responseBodySize.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='resultCode']"
		[Register ("resultCode")]
		public int ResultCode {
			get {
				const string __id = "resultCode.I";
				// Handles the int field resultCode. The number is returned exactly as Java stored
				// it.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "resultCode.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='retryTime']"
		[Register ("retryTime")]
		public int RetryTime {
			get {
				const string __id = "retryTime.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "retryTime.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='rtt']"
		[Register ("rtt")]
		public long Rtt {
			get {
				const string __id = "rtt.J";
				// Handles the long field rtt, which is read with GetInt64Value.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "rtt.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='sendBeforeTime']"
		[Register ("sendBeforeTime")]
		public long SendBeforeTime {
			get {
				const string __id = "sendBeforeTime.J";
				// Handles the long field sendBeforeTime.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "sendBeforeTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='sendSize']"
		[Register ("sendSize")]
		public long SendSize {
			get {
				const string __id = "sendSize.J";
				// Handles the long field sendSize, where both get and set cross JNI.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "sendSize.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='serverRT']"
		[Register ("serverRT")]
		public long ServerRT {
			get {
				const string __id = "serverRT.J";
				// Handles the Java field serverRT, whose exact name includes the capital letters
				// RT.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "serverRT.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='spdyWaitTime']"
		[Register ("spdyWaitTime")]
		public long SpdyWaitTime {
			get {
				const string __id = "spdyWaitTime.J";
				// Handles the long field spdyWaitTime.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "spdyWaitTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='tcpConnTime']"
		[Register ("tcpConnTime")]
		public long TcpConnTime {
			get {
				const string __id = "tcpConnTime.J";
				// Handles the long field tcpConnTime.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "tcpConnTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='tcpLinkDate']"
		[Register ("tcpLinkDate")]
		public long TcpLinkDate {
			get {
				const string __id = "tcpLinkDate.J";
				// Handles tcpLinkDate, which is stored as a long, so it comes through as a plain
				// number with no conversion to a managed date.
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "tcpLinkDate.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='timeoutType']"
		[Register ("timeoutType")]
		public string TimeoutType {
			get {
				const string __id = "timeoutType.Ljava/lang/String;";
				// Handles timeoutType, which is a string field. The getter copies the value and
				// frees the local reference, as in ApiV.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "timeoutType.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the local reference for the new string whether or not the store
					// succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}



		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/field[@name='totalSize']"
		[Register ("totalSize")]
		public long TotalSize {
			get {
				const string __id = "totalSize.J";
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				// Handles totalSize, the last long field. Like the others, it has no managed
				// backing store.
				return __v;
			}
			set {
				const string __id = "totalSize.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's members table, so shared base-class
			// code resolves fields and methods against StatisticData.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the Java class handle of StatisticData to the base Java.Lang.Object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, which is StatisticData itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the Java class name and the managed type. Every property,
		/// constructor and method in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/statist/StatisticData", typeof (StatisticData));
		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected StatisticData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/constructor[@name='StatisticData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StatisticData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means a Java peer exists for this object, so no new
			// Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				 		// Starts the Java object with the runtime type, so that a managed subclass
				 		// gets its own Java peer class.
				 		var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java "()V" constructor only after SetHandle has attached the handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for filledBy once it has been created, so later requests
		/// reuse the same delegate.
		/// </summary>
		static Delegate cb_filledBy_Lanet_channel_statist_RequestStatistic_;
#pragma warning disable 0169
		static Delegate GetFilledBy_Lanet_channel_statist_RequestStatistic_Handler ()
		{
			if (cb_filledBy_Lanet_channel_statist_RequestStatistic_ == null)
				cb_filledBy_Lanet_channel_statist_RequestStatistic_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FilledBy_Lanet_channel_statist_RequestStatistic_);
			return cb_filledBy_Lanet_channel_statist_RequestStatistic_;
		}

		static void n_FilledBy_Lanet_channel_statist_RequestStatistic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Uses DoNotTransfer because both references belong to the Java caller, so the
			// wrappers must not free them.
			global::Anetwork.Channel.Statist.StatisticData __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Statist.StatisticData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Statist.RequestStatistic p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.RequestStatistic> (native_p0, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so an override of FilledBy in a managed subclass receives
			// the converted argument.
			__this.FilledBy (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/method[@name='filledBy' and count(parameter)=1 and parameter[1][@type='anet.channel.statist.RequestStatistic']]"
		[Register ("filledBy", "(Lanet/channel/statist/RequestStatistic;)V", "GetFilledBy_Lanet_channel_statist_RequestStatistic_Handler")]
		public virtual unsafe void FilledBy (global::Anet.Channel.Statist.RequestStatistic p0)
		{
			const string __id = "filledBy.(Lanet/channel/statist/RequestStatistic;)V";

			try {
				// Allocates one JNI argument slot on the stack, which avoids a heap allocation on
				// each call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java filledBy, found by the signature in the id, on this object's
				// handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper of p0 reachable until the Java call returns, so a collection
				// during the call cannot release its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the callback delegate for sumNetStat once it has been created, the same way as
		/// cb_filledBy.
		/// </summary>
		static Delegate cb_sumNetStat;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SumNetStat refers to this method by name. It creates the
		/// delegate on first use and then returns the stored one.
		/// </summary>
		static Delegate GetSumNetStatHandler ()
		{
			if (cb_sumNetStat == null)
				cb_sumNetStat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SumNetStat);
			return cb_sumNetStat;
		}

		static IntPtr n_SumNetStat (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Statist.StatisticData __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Statist.StatisticData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local reference for the string that the managed method
			// returned.
			return JNIEnv.NewString (__this.SumNetStat ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']/method[@name='sumNetStat' and count(parameter)=0]"
		[Register ("sumNetStat", "()Ljava/lang/String;", "GetSumNetStatHandler")]
		public virtual unsafe string SumNetStat ()
		{
			const string __id = "sumNetStat.()Ljava/lang/String;";

			try {
				// Calls the Java sumNetStat with no arguments. The returned string arrives as a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the reference to a managed string and frees it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

/*
 * Binds the Java class AmdcStatistic, a subclass of StatObject, so managed code can fill in and
 * read its fields. Each property gets or sets one Java instance field through the static _members
 * table, addressing it as name plus JNI signature, such as "retryTimes.I" for an int. This table
 * is separate from the base class's table, and JniPeerMembers returns it, so lookups made through
 * this type resolve against anet/channel/statist/AmdcStatistic. The fields hold strings and one
 * integer count. Construction either adopts a given Java reference or allocates a new Java object
 * through its no-argument constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Statist
{
	/// <java-name>anet/channel/statist/AmdcStatistic</java-name>
	[Register ("anet/channel/statist/AmdcStatistic", DoNotGenerateAcw=true)]
	public class AmdcStatistic : global::Anet.Channel.Statist.StatObject {
		[Register ("errorCode")]
		public string ErrorCode {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/field[@name='errorCode']"
			get {
				// The local reference from GetObjectValue is taken over by GetString through
				// TransferLocalRef. It is released once the text has been copied into the managed
				// string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("errorCode.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java string made here is a local reference owned by this setter. It is
				// wrapped as Invalid so SetValue does not take it over, and it is deleted in
				// finally whether or not the store succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("errorCode.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("errorMsg")]
		public string ErrorMsg {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/field[@name='errorMsg']"
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("errorMsg.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("errorMsg.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("host")]
		public string Host {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/field[@name='host']"
			get {
				// This getter follows the same pattern as the other string fields, changing only
				// the signature key "host.Ljava/lang/String;".
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("host.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("host.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("netType")]
		public string NetType {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/field[@name='netType']"
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("netType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Any error in SetValue still reaches the finally block, so the local reference is
				// never left behind in the JNI local frame.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("netType.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("proxyType")]
		public string ProxyType {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/field[@name='proxyType']"
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("proxyType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("proxyType.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("retryTimes")]
		public int RetryTimes {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/field[@name='retryTimes']"
			get {
				// An int field is copied by value under signature I, so there is no JNI reference
				// to create or free.
				return _members.InstanceFields.GetInt32Value ("retryTimes.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("retryTimes.I", this, value);
			}
		}

		[Register ("trace")]
		public string Trace {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/field[@name='trace']"
			get {
				// The key "trace.Ljava/lang/String;" has to match the Java field's name and type
				// exactly, or the JNI field lookup fails.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("trace.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("trace.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("ttid")]
		public string Ttid {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/field[@name='ttid']"
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("ttid.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				// The value is converted to a Java string before the field is stored, because
				// SetValue receives a JNI reference and not a managed string.
				try {
					_members.InstanceFields.SetValue ("ttid.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("url")]
		public string Url {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/field[@name='url']"
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("url.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("url.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This static table is created once for the type. It covers the fields and the constructor
		/// of AmdcStatistic itself, not those of StatObject.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/statist/AmdcStatistic", typeof (AmdcStatistic));

		/// <summary>
		/// JNI handle of the AmdcStatistic Java class, read from the shared peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These report AmdcStatistic's own Java class and managed type, so the base type can tell
		/// this class apart from a further managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides who owns javaReference
		/// afterwards, and the chain runs through StatObject's matching constructor.
		/// </summary>
		protected AmdcStatistic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel.statist']/class[@name='AmdcStatistic']/constructor[@name='AmdcStatistic' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]

		public unsafe AmdcStatistic () 
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base chain already attached a Java object, the constructor stops here so that
			// object is not replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates a Java object of the runtime type, and SetHandle
				// takes over its local reference. FinishCreateInstance then runs the ()V
				// constructor, so the handle must be set before that call.
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

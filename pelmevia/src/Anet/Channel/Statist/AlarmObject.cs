/*
 * Wraps a Java AlarmObject so managed code can read and write its fields. Each property maps to
 * one Java instance field through JNI, found by the field name and its JNI type signature joined
 * by a dot, such as "isSuccess.Z" for a boolean or "arg.Ljava/lang/String;" for a string. All
 * lookups go through the static _members table, which is bound to the Java class
 * anet/channel/statist/AlarmObject. The constructors either wrap an existing Java object or create
 * a new one through its no-argument constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Statist
{
	/// <java-name>anet/channel/statist/AlarmObject</java-name>
	[Register ("anet/channel/statist/AlarmObject", DoNotGenerateAcw=true)]
	public class AlarmObject : global::Java.Lang.Object {
		[Register ("arg")]
		public string Arg {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AlarmObject']/field[@name='arg']"
			get {
				// GetObjectValue returns a local reference to the Java string. GetString copies it
				// into a managed string, and TransferLocalRef hands that reference over so it is
				// released after the copy rather than kept alive.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("arg.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a fresh Java local reference for the value. The
				// JniObjectReference below is marked Invalid, so it wraps that handle without
				// owning it, and the finally block is the one place it is deleted, even when
				// SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("arg.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("errorCode")]
		public string ErrorCode {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AlarmObject']/field[@name='errorCode']"
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("errorCode.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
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
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AlarmObject']/field[@name='errorMsg']"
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

		[Register ("isSuccess")]
		public bool IsSuccess {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AlarmObject']/field[@name='isSuccess']"
			get {
				// A primitive field needs no reference handling, because the boolean is read and
				// written directly by value under the signature Z.
				return _members.InstanceFields.GetBooleanValue ("isSuccess.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isSuccess.Z", this, value);
			}
		}

		[Register ("module")]
		public string Module {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AlarmObject']/field[@name='module']"
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("module.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("module.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("modulePoint")]
		public string ModulePoint {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='AlarmObject']/field[@name='modulePoint']"
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("modulePoint.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("modulePoint.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Every property and constructor in this class uses this one table, so field and method
		/// lookups resolve against the Java class named here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/statist/AlarmObject", typeof (AlarmObject));

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the same shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two tell the Java.Lang.Object base which Java class and managed type this binding
		/// stands for, so it can tell an exact AlarmObject apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object that already exists is wrapped. The transfer argument says
		/// whether this wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected AlarmObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel.statist']/class[@name='AlarmObject']/constructor[@name='AlarmObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]

		public unsafe AlarmObject () 
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the base constructor already bound this peer to a Java
			// object, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass create an instance of its own Java type. The
				// handle is set before FinishCreateInstance so the Java ()V constructor runs on
				// the object this peer now owns.
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

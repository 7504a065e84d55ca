/*
 * Lets managed code build and inspect a Java CountObject, which holds three string fields and one
 * double value field. Each property goes through the static _members table bound to
 * anet/channel/statist/CountObject, naming a field by name and JNI signature, such as "value.D".
 * String access creates or takes over a JNI local reference for each call, while the double is
 * copied directly. A new instance is created through the Java no-argument constructor, or an
 * existing Java object is wrapped.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Statist
{
	/// <java-name>anet/channel/statist/CountObject</java-name>
	[Register ("anet/channel/statist/CountObject", DoNotGenerateAcw=true)]
	public class CountObject : global::Java.Lang.Object {
		[Register ("arg")]
		public string Arg {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='CountObject']/field[@name='arg']"
			get {
				// GetString copies the Java string into a managed one and, because of
				// TransferLocalRef, releases the local reference returned by GetObjectValue.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("arg.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java string created here stays owned by this setter, since the Invalid
				// reference type means SetValue does not adopt it. The finally block deletes it
				// even if the store fails.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("arg.Ljava/lang/String;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("module")]
		public string Module {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='CountObject']/field[@name='module']"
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
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='CountObject']/field[@name='modulePoint']"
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

		[Register ("value")]
		public double Value {
			// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.statist']/class[@name='CountObject']/field[@name='value']"
			get {
				// Signature D marks a Java double, which is read and written by value with no
				// reference to manage.
				return _members.InstanceFields.GetDoubleValue ("value.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("value.D", this, value);
			}
		}

		/// <summary>
		/// The one peer table used by every field and constructor lookup in this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/statist/CountObject", typeof (CountObject));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identify the exact Java class and managed type of this binding, so the base can tell
		/// them apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and the transfer argument says whether the
		/// reference passes to this wrapper.
		/// </summary>
		protected CountObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel.statist']/class[@name='CountObject']/constructor[@name='CountObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]

		public unsafe CountObject () 
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle must be in place before FinishCreateInstance runs the Java ()V
				// constructor. GetType() makes a managed subclass create its own Java type.
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

/*
 * Wraps the Java class anetwork/channel/stat/NetworkStat so that managed code can create an
 * instance and call its static getNetworkStat through JNI. Every member goes through the shared
 * static _members table, which holds the Java class and looks up methods and constructors by their
 * JNI signature strings. The constructor creates the Java object in two steps: it first allocates
 * the object and attaches its handle, then runs the Java no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Stat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.stat']/class[@name='NetworkStat']"
	[Register ("anetwork/channel/stat/NetworkStat", DoNotGenerateAcw=true)]
	public class NetworkStat : global::Java.Lang.Object {
		internal static IntPtr class_ref {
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

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/stat/NetworkStat", typeof (NetworkStat));
		protected NetworkStat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anetwork.channel.stat']/class[@name='NetworkStat']/constructor[@name='NetworkStat' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NetworkStat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means a Java peer is attached to this object, so the
			// constructor returns without creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				 		// Passes the runtime type so that a managed subclass gets its own Java
				 		// peer class instead of this one.
				 		var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The handle has to be attached before FinishCreateInstance, because that step
					// runs the Java "()V" constructor on this object's handle.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.stat']/class[@name='NetworkStat']/method[@name='getNetworkStat' and count(parameter)=0]"
		[Register ("getNetworkStat", "()Lanetwork/channel/stat/INetworkStat;", "")]
		public static unsafe global::Anetwork.Channel.Stat.INetworkStat GetNetworkStat ()
		{
			const string __id = "getNetworkStat.()Lanetwork/channel/stat/INetworkStat;";

			try {
				// This is a static call with no arguments, so no instance handle is involved. The
				// Java result comes back as a local reference, and GetObject takes it over and
				// wraps it as INetworkStat.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Stat.INetworkStat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

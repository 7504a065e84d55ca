/*
 * Wraps the Java class anetwork/channel/aidl/ParcelableHeader as a managed peer;
 * ParcelableNetworkListenerStub.OnResponseCode receives it next to the int it is passed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl {

	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableHeader", DoNotGenerateAcw=true)]
	public partial class ParcelableHeader : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class once per type; every handle the members below return comes from
		/// this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/aidl/ParcelableHeader", typeof (ParcelableHeader));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a ParcelableHeader reference arrives from Java; transfer says
		/// how that reference is to be owned.
		/// </summary>
		protected ParcelableHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Declares an abstract managed Binder for the nested Java class ParcelableNetworkListener$Stub
 * that also implements IParcelableNetworkListener, so a concrete subclass supplies every listener
 * callback. The static members at the top tie the type to its Java class, and each abstract member
 * below carries the Java method name and JNI signature it binds to. DefaultProgressEvent,
 * DefaultFinishEvent and ParcelableHeader reach the callbacks as Java peers and are not converted.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl.Adapter {
	// The AIDL stub of anetwork.channel.aidl.ParcelableNetworkListener; ParcelableNetworkListenerWrapper names it in this namespace.
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableNetworkListener$Stub", DoNotGenerateAcw=true)]
	public abstract partial class ParcelableNetworkListenerStub : global::Android.OS.Binder, global::Anetwork.Channel.Aidl.IParcelableNetworkListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/aidl/ParcelableNetworkListener$Stub", typeof (ParcelableNetworkListenerStub));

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
		/// Because the class is abstract, this constructor runs only as part of constructing a
		/// concrete subclass that wraps an existing Java Stub object.
		/// </summary>
		protected ParcelableNetworkListenerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI signature "()B" returns a Java byte, which is signed, so it surfaces as sbyte
		/// with the range -128 to 127 rather than as byte.
		/// </summary>
		public abstract sbyte ListenerState {
			[Register ("getListenerState", "()B", "")] get;
		}

		[Register ("onDataReceived", "(Lanetwork/channel/aidl/DefaultProgressEvent;)V", "")]
		public abstract void OnDataReceived (global::Anetwork.Channel.Aidl.DefaultProgressEvent p0);

		[Register ("onFinished", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V", "")]
		public abstract void OnFinished (global::Anetwork.Channel.Aidl.DefaultFinishEvent p0);

		/// <summary>
		/// The JNI signature names the Java type ParcelableInputStream, while the managed parameter
		/// is typed as its interface binding IParcelableInputStream.
		/// </summary>
		[Register ("onInputStreamGet", "(Lanetwork/channel/aidl/ParcelableInputStream;)V", "")]
		public abstract void OnInputStreamGet (global::Anetwork.Channel.Aidl.IParcelableInputStream p0);

		/// <summary>
		/// Read "(ILanetwork/channel/aidl/ParcelableHeader;)Z" as a Java int followed by a
		/// ParcelableHeader, returning a Java boolean that maps to bool.
		/// </summary>
		[Register ("onResponseCode", "(ILanetwork/channel/aidl/ParcelableHeader;)Z", "")]
		public abstract bool OnResponseCode (int p0, global::Anetwork.Channel.Aidl.ParcelableHeader p1);
	}
}

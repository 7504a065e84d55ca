/*
 * Binds the abstract Java class anetwork/channel/aidl/RemoteNetwork$Stub, a Binder that implements
 * RemoteNetwork, so C# code can subclass it and serve the three request calls. A C# subclass
 * overrides the abstract AsyncSend, GetConnection and SyncSend; Java calls reach those overrides
 * through the static Get…Handler and n_ pairs named in each Register attribute, which wrap the
 * Java arguments and return values as managed peers. AsBinder, OnTransact and the static
 * AsInterface go the other way, calling the Java implementations through _members.
 * RemoteNetworkStubInvoker wraps Stub instances that have no C# subclass and forwards the abstract
 * calls to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']"
	[Register ("anetwork/channel/aidl/RemoteNetwork$Stub", DoNotGenerateAcw=true)]
	public abstract class RemoteNetworkStub : global::Android.OS.Binder, global::Anetwork.Channel.Aidl.IRemoteNetwork
	{
		/// <summary>
		/// Member table for the Stub's Java class; every outgoing call in this class is resolved
		/// through it by a "name.signature" key, and it also supplies class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/aidl/RemoteNetwork$Stub", typeof (RemoteNetworkStub));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the InvokeVirtual* helpers which class declares
		/// these methods: when the runtime type is a C# subclass, a base call is made non-virtually
		/// on the Stub's Java method, so an override that calls base does not loop back into
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java already holds the object and only a managed wrapper is needed, as
		/// RemoteNetworkStubInvoker does.
		/// </summary>
		protected RemoteNetworkStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/constructor[@name='RemoteNetwork.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RemoteNetworkStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and is activating its C# peer, so creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Passing GetType() means a C# subclass gets an instance of its own Java class
				// rather than of the abstract Stub.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before the Java constructor runs, so calls the
				// constructor makes back into overridden methods can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above, finishing
				// what StartCreateInstance began.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calling asBinder on a C# subclass, created once on request.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of the receiver and returns its
		/// binder as a local reference for the Java caller.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lanetwork/channel/aidl/RemoteNetwork;", "")]
		public static unsafe global::Anetwork.Channel.Aidl.IRemoteNetwork AsInterface (global::Android.OS.IBinder p0)
		{
			// Static call to the Java asInterface; a null binder is passed as a null reference,
			// and the result is the existing managed peer or a wrapper of the type the interface's
			// Register attribute names, which owns the returned reference.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lanetwork/channel/aidl/RemoteNetwork;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java dispatching onTransact into a C# subclass.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps both Parcels with DoNotTransfer because they belong to the Java caller, then calls
		/// the virtual OnTransact, which is either a C# override or the base version below that
		/// calls back into Java.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The bool is returned as is, since JNI passes booleans by value and no reference
			// conversion is needed.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// InvokeVirtualBooleanMethod applies the same virtual or non-virtual choice as
				// AsBinder, so an override that calls base.OnTransact reaches the Java
				// implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-C# asyncSend path; the connector name on the abstract AsyncSend
		/// points here.
		/// </summary>
		static Delegate cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
#pragma warning disable 0169
		static Delegate GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler ()
		{
			if (cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == null)
				cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_);
			return cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		}

		/// <summary>
		/// Java calls asyncSend on a C# subclass here: the receiver, request and listener are
		/// wrapped without taking ownership, the subclass's override runs, and the future it
		/// returns becomes a new local reference for Java.
		/// </summary>
		static IntPtr n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IParcelableFuture __ret = __this.AsyncSend (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/method[@name='asyncSend' and count(parameter)=2 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest'] and parameter[2][@type='anetwork.channel.aidl.ParcelableNetworkListener']]"
		[Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler")]
		public abstract global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1);

		static Delegate cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate for getConnection, named by the connector string on the abstract
		/// GetConnection.
		/// </summary>
		static Delegate GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Forwards a Java getConnection call to the subclass's override and returns its Connection
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IConnection __ret = __this.GetConnection (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/method[@name='getConnection' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public abstract global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0);

		static Delegate cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate for syncSend, named by the connector string on the abstract SyncSend.
		/// </summary>
		static Delegate GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Runs the subclass's SyncSend on the calling Java thread and hands back the response as a
		/// local reference.
		/// </summary>
		static IntPtr n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.NetworkResponse __ret = __this.SyncSend (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/method[@name='syncSend' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public abstract global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0);

	}

	[global::Android.Runtime.Register ("anetwork/channel/aidl/RemoteNetwork$Stub", DoNotGenerateAcw=true)]
	internal class RemoteNetworkStubInvoker : RemoteNetworkStub {

		/// <summary>
		/// Wraps an existing Java object through the protected base constructor, so no new Java
		/// instance is created.
		/// </summary>
		public RemoteNetworkStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The new keyword hides the base table, so the abstract calls below resolve through this
		/// type's own member table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/aidl/RemoteNetwork$Stub", typeof (RemoteNetworkStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this invoker type as the declaring peer type, so calls through this wrapper are
		/// treated as declared here rather than in a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/method[@name='asyncSend' and count(parameter)=2 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest'] and parameter[2][@type='anetwork.channel.aidl.ParcelableNetworkListener']]"
		[Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1)
		{
			const string __id = "asyncSend.(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;";
			try {
				// Only raw handles go into the argument slots, so nothing else holds the managed
				// wrappers for p0 and p1 once they have been read.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both argument wrappers reachable until the Java call has returned, so a
				// collection in mid-call cannot finalize them and release the references whose
				// handles were passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/method[@name='getConnection' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			const string __id = "getConnection.(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the request wrapper alive until the Java call has returned, for the same
				// reason as in AsyncSend.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']/method[@name='syncSend' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			const string __id = "syncSend.(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the request wrapper reachable across the JNI call whose argument slot
				// holds only its raw handle.
				GC.KeepAlive (p0);
			}
		}

	}

}

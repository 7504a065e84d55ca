/*
 * Binds the Java interface anetwork/channel/aidl/RemoteNetwork to C# in both directions.
 * IRemoteNetwork declares the three request calls, and its Register attribute names
 * IRemoteNetworkInvoker as the type that wraps Java objects known only through that interface. The
 * invoker's instance methods forward C# calls into Java over JNI: each one looks up its method ID
 * once against class_ref, the object's own Java class captured in the constructor, then wraps the
 * returned local reference in a managed peer that takes ownership of it. The static Get…Handler
 * and n_ pairs carry calls the other way, from Java into a C# implementation of the interface.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Aidl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='RemoteNetwork']"
	[Register ("anetwork/channel/aidl/RemoteNetwork", "", "Anetwork.Channel.Aidl.IRemoteNetworkInvoker")]
	public partial interface IRemoteNetwork : global::Android.OS.IInterface
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='RemoteNetwork']/method[@name='asyncSend' and count(parameter)=2 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest'] and parameter[2][@type='anetwork.channel.aidl.ParcelableNetworkListener']]"
		[Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler:Anetwork.Channel.Aidl.IRemoteNetworkInvoker, pelmevia, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='RemoteNetwork']/method[@name='getConnection' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler:Anetwork.Channel.Aidl.IRemoteNetworkInvoker, pelmevia, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='RemoteNetwork']/method[@name='syncSend' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler:Anetwork.Channel.Aidl.IRemoteNetworkInvoker, pelmevia, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
		global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0);

	}

	/// <summary>
	/// Wraps a Java object that is seen only as a RemoteNetwork; DoNotGenerateAcw means no Java
	/// class is emitted for this type, so it can only wrap Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("anetwork/channel/aidl/RemoteNetwork", DoNotGenerateAcw=true)]
	internal class IRemoteNetworkInvoker : global::Java.Lang.Object, global::Anetwork.Channel.Aidl.IRemoteNetwork {

		/// <summary>
		/// Member table keyed by the interface's Java name; java_class_ref reads the interface
		/// class handle from it for the type check in Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("anetwork/channel/aidl/RemoteNetwork", typeof (IRemoteNetworkInvoker));

		/// <summary>
		/// This is the interface class, not the object's concrete class, so it is suited to
		/// instance-of tests but not to the method lookups, which use class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete Java class of the wrapped object rather than the interface,
		/// matching the class the method IDs below are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: it is set once in the constructor, read by
		/// every outgoing call, and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle if there is one, otherwise a new
		/// wrapper; with TransferLocalRef the caller's local reference becomes the wrapper's to
		/// release.
		/// </summary>
		public static global::Anetwork.Channel.Aidl.IRemoteNetwork GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong type is rejected
		/// before any wrapper takes ownership of it; a handle to an unrelated object throws
		/// InvalidCastException naming that object's Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "anetwork.channel.aidl.RemoteNetwork"));
			return handle;
		}

		/// <summary>
		/// The zero check and the reset keep a second Dispose from deleting the same global
		/// reference twice; class_ref is released before the base class gives up the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so Handle here is already
		/// known to implement RemoteNetwork.
		/// </summary>
		public IRemoteNetworkInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame;
			// promoting it to a global reference lets method lookups use it on later calls and
			// other threads, and deleting the local copy keeps the local reference table from
			// filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# asyncSend path, created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IRemoteNetwork.AsyncSend, so the runtime asks for
		/// this delegate when binding a C# implementation of the interface to Java; two threads
		/// racing past the null check may each create a delegate, but both wrap the same static
		/// method.
		/// </summary>
		static Delegate GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler ()
		{
			if (cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == null)
				cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_);
			return cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		}

		/// <summary>
		/// Entry point for Java calling asyncSend on a C# object: the receiver and both arguments
		/// are looked up with DoNotTransfer because the Java caller still owns those local
		/// references, and the result is turned into a new local reference that Java receives as
		/// the return value.
		/// </summary>
		static IntPtr n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Anetwork.Channel.Aidl.IRemoteNetwork __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IParcelableFuture __ret = __this.AsyncSend (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means not looked up yet, so the first call on
		/// each wrapper pays for one GetMethodID.
		/// </summary>
		IntPtr id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		/// <summary>
		/// A null request or listener is passed to Java as a null reference rather than throwing
		/// here.
		/// </summary>
		public unsafe global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1)
		{
			if (id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == IntPtr.Zero)
				id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNIEnv.GetMethodID (class_ref, "asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;");
			// Slot order must match the parameter order in the JNI signature string used for the
			// lookup above.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
			// returned peer so it is released exactly once.
			global::Anetwork.Channel.Aidl.IParcelableFuture __ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableFuture> (JNIEnv.CallObjectMethod (Handle, id_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate pattern as for asyncSend, bound to n_GetConnection through the
		/// Register attribute on GetConnection.
		/// </summary>
		static Delegate GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Converts the Java receiver and request into managed peers without taking ownership,
		/// calls the C# GetConnection, and returns its result as a fresh local reference.
		/// </summary>
		static IntPtr n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.IRemoteNetwork __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IConnection __ret = __this.GetConnection (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		/// <summary>
		/// Single-argument form of the AsyncSend call path: cached ID, one JValue slot holding the
		/// request handle or null, and a returned Connection peer that owns the local reference.
		/// </summary>
		public unsafe global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			if (id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Anetwork.Channel.Aidl.IConnection __ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IConnection> (JNIEnv.CallObjectMethod (Handle, id_getConnection_Lanetwork_channel_aidl_ParcelableRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy delegate for syncSend, handed out through the connector named on
		/// IRemoteNetwork.SyncSend.
		/// </summary>
		static Delegate GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Blocks for as long as the C# SyncSend runs, since the NetworkResponse is returned
		/// directly on the calling Java thread.
		/// </summary>
		static IntPtr n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.IRemoteNetwork __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.NetworkResponse __ret = __this.SyncSend (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		/// <summary>
		/// Unlike AsyncSend, the result is a concrete NetworkResponse wrapper rather than an
		/// interface peer.
		/// </summary>
		public unsafe global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			if (id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == IntPtr.Zero)
				id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNIEnv.GetMethodID (class_ref, "syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Anetwork.Channel.Aidl.NetworkResponse __ret = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (JNIEnv.CallObjectMethod (Handle, id_syncSend_Lanetwork_channel_aidl_ParcelableRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calling asBinder on a C# object, created once and then reused.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Wraps the receiver without taking ownership and returns the binder from the C# AsBinder
		/// as a new local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Aidl.IRemoteNetwork __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// Implements the IInterface member by calling the Java object's own asBinder; the method
		/// ID is cached on first use like the others, and the returned binder peer owns the local
		/// reference.
		/// </summary>
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}

}

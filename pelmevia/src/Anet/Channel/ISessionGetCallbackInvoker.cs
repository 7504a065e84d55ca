/*
 * Wraps a Java object that implements anet/channel/SessionGetCallback so managed code can call its
 * onSessionGetFail and onSessionGetSuccess methods through JNI. It also supplies static handlers
 * that turn calls arriving from Java back into calls on the managed ISessionGetCallback peer. The
 * constructor checks the object's Java type, then holds a global reference to the object's runtime
 * class. Method IDs are resolved against that class on first use and cached per instance. Dispose
 * releases the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel {
	[global::Android.Runtime.Register ("anet/channel/SessionGetCallback", DoNotGenerateAcw=true)]
	internal class ISessionGetCallbackInvoker : global::Java.Lang.Object, global::Anet.Channel.ISessionGetCallback {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("anet/channel/SessionGetCallback", typeof (ISessionGetCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		public static ISessionGetCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Anet.Channel.ISessionGetCallback> (handle, transfer);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override IntPtr ThresholdClass {
			get {return class_ref;}
		}

		protected override global::System.Type ThresholdType {
			get {return _members.ManagedPeerType;}
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object is not an instance of
		/// the Java interface throws InvalidCastException before any peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "anet.channel.SessionGetCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a nonzero reference is deleted, and zeroing it afterwards makes a repeated
			// Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISessionGetCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the actual object rather than the interface, so method IDs
			// resolve against its concrete class. The local reference is promoted to a global one
			// so it outlives the current JNI frame, and is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSessionGetFail;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built lazily on first request and cached in a static field shared by
		/// every instance.
		/// </summary>
		static Delegate GetOnSessionGetFailHandler ()
		{
			if (cb_onSessionGetFail == null)
				cb_onSessionGetFail = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSessionGetFail);
			return cb_onSessionGetFail;
		}

		/// <summary>
		/// Entry point for Java calling into managed code: it looks up the managed peer without
		/// taking ownership of the handle, then dispatches to it.
		/// </summary>
		static void n_OnSessionGetFail (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.ISessionGetCallback __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.ISessionGetCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionGetFail ();
		}
#pragma warning restore 0169

		IntPtr id_onSessionGetFail;
		public void OnSessionGetFail ()
		{
			// Looked up once per instance with the signature "()V" (no arguments, void return),
			// then reused on later calls.
			if (id_onSessionGetFail == IntPtr.Zero)
				id_onSessionGetFail = JNIEnv.GetMethodID (class_ref, "onSessionGetFail", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onSessionGetFail);
		}

		static Delegate cb_onSessionGetSuccess_Lanet_channel_Session_;
#pragma warning disable 0169
		static Delegate GetOnSessionGetSuccess_Lanet_channel_Session_Handler ()
		{
			if (cb_onSessionGetSuccess_Lanet_channel_Session_ == null)
				cb_onSessionGetSuccess_Lanet_channel_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSessionGetSuccess_Lanet_channel_Session_);
			return cb_onSessionGetSuccess_Lanet_channel_Session_;
		}

		static void n_OnSessionGetSuccess_Lanet_channel_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anet.Channel.ISessionGetCallback __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.ISessionGetCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, since the reference belongs to the
			// calling Java frame.
			global::Anet.Channel.Session_ex p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Session_ex> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionGetSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSessionGetSuccess_Lanet_channel_Session_;
		public unsafe void OnSessionGetSuccess (global::Anet.Channel.Session_ex p0)
		{
			if (id_onSessionGetSuccess_Lanet_channel_Session_ == IntPtr.Zero)
				id_onSessionGetSuccess_Lanet_channel_Session_ = JNIEnv.GetMethodID (class_ref, "onSessionGetSuccess", "(Lanet/channel/Session;)V");
			// A one-slot argument array on the stack matches the single Session parameter in the
			// signature.
			JValue* __args = stackalloc JValue [1];
			// A null p0 reaches Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onSessionGetSuccess_Lanet_channel_Session_, __args);
		}

	}
}

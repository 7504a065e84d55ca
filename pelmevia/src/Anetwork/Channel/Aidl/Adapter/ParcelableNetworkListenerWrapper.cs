/*
 * Binds a Java class to a managed peer so that managed code can create it and call its listener
 * methods through JNI, and Java can call back into managed overrides. Managed calls to Listener,
 * ListenerState, OnDataReceived, OnFinished, OnInputStreamGet and OnResponseCode pack their
 * arguments into JniArgumentValue buffers and dispatch by JNI name and signature through the
 * shared _members table. In the other direction, each Register attribute names a Get...Handler
 * method that lazily builds and caches a delegate over a static n_ method. That n_ method resolves
 * the managed peer from the raw handle and calls the virtual member, so a managed override runs
 * when Java invokes the method. The static _members field is the state shared across the class,
 * and most members here read it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl.Adapter
{
    /// <summary>
    /// Maps this type to the named Java class; DoNotGenerateAcw tells the Xamarin.Android build not
    /// to generate an Android Callable Wrapper for it.
    /// </summary>
    [Register("anetwork/channel/aidl/adapter/ParcelableNetworkListenerWrapper", DoNotGenerateAcw = true)]
    public class ParcelableNetworkListenerWrapper : global::Anetwork.Channel.Aidl.Adapter.ParcelableNetworkListenerStub
    {
        /// <summary>
        /// JNI handle of the bound Java class, taken from _members rather than looked up again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base classes this type's member table, so their invocations resolve against
        /// this Java class rather than a base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the Java.Lang.Object base for its dispatch decisions.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped; transfer decides whether this peer takes
        /// ownership of the given reference.
        /// </summary>
        protected ParcelableNetworkListenerWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object by calling the three-argument constructor with the listener,
        /// handler and extra object.
        /// </summary>
        [Register(".ctor", "(Lanetwork/channel/NetworkListener;Landroid/os/Handler;Ljava/lang/Object;)V", "")]
        public unsafe ParcelableNetworkListenerWrapper(global::Anetwork.Channel.INetworkListener? p0, global::Android.OS.Handler? p1, global::Java.Lang.Object? p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lanetwork/channel/NetworkListener;Landroid/os/Handler;Ljava/lang/Object;)V";

            // A non-zero handle means a Java instance is already bound to this peer, so creating
            // another would leave two objects for one peer.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Each null argument becomes IntPtr.Zero, which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                // StartCreateInstance gets the runtime type, so a subclass is created as itself;
                // SetHandle then binds the new object to this peer and takes over its local
                // reference before FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the managed arguments reachable until the JNI call returns, so their Java
                // references stay valid while only their raw handles are in use.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Cached callback delegate for getListener; stays null until the runtime first asks for
        /// it.
        /// </summary>
        static Delegate? cb_getListener;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Listener getter; builds the wrapped delegate once
        /// and returns the same instance on later calls.
        /// </summary>
        static Delegate GetGetListenerHandler()
        {
            if (cb_getListener == null)
                cb_getListener = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetListener);
            return cb_getListener;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
#pragma warning restore 0169
        static IntPtr n_GetListener(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for the Java object without taking ownership, since the
            // caller still owns that reference.
            var __this = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.Adapter.ParcelableNetworkListenerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the listener as a new local reference, because Java expects an object
            // handle, not a managed object.
            return JNIEnv.ToLocalJniHandle(__this.Listener);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for getListenerState, built on first request by the handler below.
        /// </summary>
        static Delegate? cb_getListenerState;
        static Delegate GetGetListenerStateHandler()
        {
            if (cb_getListenerState == null)
                cb_getListenerState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, sbyte>)n_GetListenerState);
            return cb_getListenerState;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
#pragma warning restore 0169
        static sbyte n_GetListenerState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.Adapter.ParcelableNetworkListenerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The sbyte result maps directly to the Java byte return type "B".
            return __this.ListenerState;
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for onDataReceived; the next handler fills it on first use.
        /// </summary>
        static Delegate? cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_;
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetOnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_Handler()
        {
            if (cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ == null)
                cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_);
            return cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void n_OnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.Adapter.ParcelableNetworkListenerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The event argument is wrapped without ownership, as the reference belongs to the
            // calling JNI frame.
            var p0 = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.DefaultProgressEvent>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method, so a managed override is what runs.
            __this.OnDataReceived(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onFinished, created lazily like the others.
        /// </summary>
        static Delegate? cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_;
#pragma warning restore 0169

        static Delegate GetOnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_Handler()
        {
            if (cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ == null)
                cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_);
            return cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void n_OnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.Adapter.ParcelableNetworkListenerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the finish event without taking its reference, then hands it to the virtual
            // OnFinished.
            var p0 = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.DefaultFinishEvent>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnFinished(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onInputStreamGet.
        /// </summary>
        static Delegate? cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_;
#pragma warning restore 0169

        static Delegate GetOnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_Handler()
        {
            if (cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ == null)
                cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_);
            return cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void n_OnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.Adapter.ParcelableNetworkListenerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument is resolved as the IParcelableInputStream interface type.
            var p0 = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.IParcelableInputStream>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnInputStreamGet(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for onResponseCode, the only callback here with a primitive parameter
        /// and a return value.
        /// </summary>
        static Delegate? cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_;
#pragma warning restore 0169

        static Delegate GetOnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_Handler()
        {
            if (cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ == null)
                cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool>)n_OnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_);
            return cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool n_OnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.Adapter.ParcelableNetworkListenerWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Only the header needs wrapping; the int code arrives by value.
            var p1 = global::Java.Lang.Object.GetObject<Anetwork.Channel.Aidl.ParcelableHeader>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            // The override's result goes straight back to the Java caller.
            bool __ret = __this.OnResponseCode(p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getListener through _members using the combined "name.signature" key.
        /// </summary>
        public virtual unsafe global::Anetwork.Channel.INetworkListener Listener
        {
            [Register("getListener", "()Lanetwork/channel/NetworkListener;", "GetGetListenerHandler")]
            get
            {
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getListener.()Lanetwork/channel/NetworkListener;", this, null);
                    // TransferLocalRef lets the wrapper take over the returned local reference, so
                    // it is released once it is no longer needed.
                    return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.INetworkListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Reads the listener state from Java as a byte, with no arguments.
        /// </summary>
        public override unsafe sbyte ListenerState
        {
            [Register("getListenerState", "()B", "GetGetListenerStateHandler")]
            get
            {
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod("getListenerState.()B", this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// The third Register value names the handler that routes Java calls of onDataReceived into
        /// n_OnDataReceived.
        /// </summary>
        [Register("onDataReceived", "(Lanetwork/channel/aidl/DefaultProgressEvent;)V", "GetOnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_Handler")]
        public override unsafe void OnDataReceived(global::Anetwork.Channel.Aidl.DefaultProgressEvent? p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Invoked virtually, so the Java method selected is the one for the object's
                // actual class.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onDataReceived.(Lanetwork/channel/aidl/DefaultProgressEvent;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Forwards the finish event to Java onFinished with the same one-argument pattern.
        /// </summary>
        [Register("onFinished", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V", "GetOnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_Handler")]
        public override unsafe void OnFinished(global::Anetwork.Channel.Aidl.DefaultFinishEvent? p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onFinished.(Lanetwork/channel/aidl/DefaultFinishEvent;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Forwards the stream argument to Java onInputStreamGet; null is passed as IntPtr.Zero.
        /// </summary>
        [Register("onInputStreamGet", "(Lanetwork/channel/aidl/ParcelableInputStream;)V", "GetOnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_Handler")]
        public override unsafe void OnInputStreamGet(global::Anetwork.Channel.Aidl.IParcelableInputStream? p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onInputStreamGet.(Lanetwork/channel/aidl/ParcelableInputStream;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Sends the code and header to Java onResponseCode and returns its boolean result.
        /// </summary>
        [Register("onResponseCode", "(ILanetwork/channel/aidl/ParcelableHeader;)Z", "GetOnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_Handler")]
        public override unsafe bool OnResponseCode(int p0, global::Anetwork.Channel.Aidl.ParcelableHeader? p1)
        {
            try
            {
                // The int goes into the buffer by value; only the header carries a handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod("onResponseCode.(ILanetwork/channel/aidl/ParcelableHeader;)Z", this, __args);
                return __rm;
            }
            finally
            {
                // Only p1 needs keeping alive, as p0 is a plain int with no Java reference.
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Member table keyed by the JNI class name and this managed type; every class handle,
        /// constructor and method call in the class resolves through it, so both values must match
        /// the Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("anetwork/channel/aidl/adapter/ParcelableNetworkListenerWrapper", typeof(ParcelableNetworkListenerWrapper));
    }
}

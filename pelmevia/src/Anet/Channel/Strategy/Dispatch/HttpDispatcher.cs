/*
 * Binds the Java class anet/channel/strategy/dispatch/HttpDispatcher so managed code can call its
 * methods over JNI, and so Java can call back into managed overrides. Each wrapper member turns
 * managed arguments into JNI handles and invokes the Java method through the shared _members
 * table, using a name-plus-signature id. It then converts any result back and releases the local
 * references it made. Each overridable method also has a lazily cached delegate whose n_ callback
 * finds the managed peer and calls the virtual member. Nested types carry the listener interface:
 * an invoker wraps Java listeners, and an implementor raises a managed EventHandler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Strategy.Dispatch {
	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']"
	[global::Android.Runtime.Register ("anet/channel/strategy/dispatch/HttpDispatcher", DoNotGenerateAcw=true)]
	public class HttpDispatcher : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the bound Java class, read from _members; ThresholdClass returns the same
		/// handle.
		/// </summary>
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
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which class this wrapper
		/// binds, so calls on a managed subclass can be told apart from calls on this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the new wrapper takes over
		/// that reference, as when Instance materializes a peer through GetObject.
		/// </summary>
		protected HttpDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached callback delegate for getInitHosts; null until GetGetInitHostsHandler first runs,
		/// then reused.
		/// </summary>
		static Delegate cb_getInitHosts;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on InitHosts, so the runtime asks for it when a subclass
		/// overrides the getter; the delegate is built once and wrapped by JNINativeWrapper.
		/// </summary>
		static Delegate GetGetInitHostsHandler ()
		{
			if (cb_getInitHosts == null)
				cb_getInitHosts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInitHosts);
			return cb_getInitHosts;
		}

		/// <summary>
		/// Entry point for Java calls to getInitHosts on a managed subclass: resolves the peer
		/// without taking the caller's reference, reads the managed InitHosts and returns it as a
		/// new local java.util.Set handle.
		/// </summary>
		static IntPtr n_GetInitHosts (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.InitHosts);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java-side set; TransferLocalRef hands the returned local reference to the
		/// JavaSet wrapper, so no DeleteLocalRef is needed here.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> InitHosts {
			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='getInitHosts' and count(parameter)=0]"
			[Register ("getInitHosts", "()Ljava/util/Set;", "GetGetInitHostsHandler")]
			get {
				// Every __id joins the Java method name and its JNI signature after a dot;
				// _members uses it to find and cache the method ID.
				const string __id = "getInitHosts.()Ljava/util/Set;";
				try {
					// getInitHosts takes no parameters, so the argument pointer is null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the static getInstance; GetObject returns the existing managed peer for that Java
		/// object if one is registered, otherwise it builds one through the protected constructor.
		/// </summary>
		public static unsafe global::Anet.Channel.Strategy.Dispatch.HttpDispatcher Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lanet/channel/strategy/dispatch/HttpDispatcher;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lanet/channel/strategy/dispatch/HttpDispatcher;";
				try {
					// Static call, so no instance is passed, only the method id.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for addHosts, created on first request.
		/// </summary>
		static Delegate cb_addHosts_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Register attribute on AddHosts so overriding subclasses receive Java
		/// calls through n_AddHosts_Ljava_util_List_.
		/// </summary>
		static Delegate GetAddHosts_Ljava_util_List_Handler ()
		{
			if (cb_addHosts_Ljava_util_List_ == null)
				cb_addHosts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddHosts_Ljava_util_List_);
			return cb_addHosts_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list with DoNotTransfer, leaving the reference owned by the Java
		/// caller, then calls the managed override.
		/// </summary>
		static void n_AddHosts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddHosts (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='addHosts' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("addHosts", "(Ljava/util/List;)V", "GetAddHosts_Ljava_util_List_Handler")]
		public virtual unsafe void AddHosts (global::System.Collections.Generic.IList<string> p0)
		{
			const string __id = "addHosts.(Ljava/util/List;)V";
			// The managed list becomes a Java list local reference before the try block, so the
			// finally always has a handle to delete once the call ends.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				// One JNI argument slot on the stack holds the list handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference keeps repeated calls from filling the JNI local
				// reference table; KeepAlive holds p0 reachable until the Java call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addListener, created on first request.
		/// </summary>
		static Delegate cb_addListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returned for the Register attribute on AddListener, so Java calls on an overriding
		/// subclass reach n_AddListener.
		/// </summary>
		static Delegate GetAddListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_Handler ()
		{
			if (cb_addListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_ == null)
				cb_addListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_);
			return cb_addListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_;
		}

		/// <summary>
		/// A Java listener with no managed peer comes back from GetObject as an
		/// IDispatchEventListenerInvoker, the invoker type named on the interface's Register
		/// attribute.
		/// </summary>
		static void n_AddListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListener p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='anet.channel.strategy.dispatch.HttpDispatcher.IDispatchEventListener']]"
		[Register ("addListener", "(Lanet/channel/strategy/dispatch/HttpDispatcher$IDispatchEventListener;)V", "GetAddListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_Handler")]
		public virtual unsafe void AddListener (global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListener p0)
		{
			const string __id = "addListener.(Lanet/channel/strategy/dispatch/HttpDispatcher$IDispatchEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as a null JNI reference; otherwise the listener is
				// cast to Java.Lang.Object to read its Handle, so every implementation must derive
				// from Java.Lang.Object or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's managed peer alive until Java has taken its reference.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for isInitHostsChanged, created on first request.
		/// </summary>
		static Delegate cb_isInitHostsChanged_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returned for the Register attribute on IsInitHostsChanged so an overriding subclass is
		/// reached from Java.
		/// </summary>
		static Delegate GetIsInitHostsChanged_Ljava_lang_String_Handler ()
		{
			if (cb_isInitHostsChanged_Ljava_lang_String_ == null)
				cb_isInitHostsChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInitHostsChanged_Ljava_lang_String_);
			return cb_isInitHostsChanged_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string, leaving the Java reference with the
		/// caller, and returns the override's boolean straight back to Java.
		/// </summary>
		static bool n_IsInitHostsChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInitHostsChanged (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='isInitHostsChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isInitHostsChanged", "(Ljava/lang/String;)Z", "GetIsInitHostsChanged_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsInitHostsChanged (string p0)
		{
			const string __id = "isInitHostsChanged.(Ljava/lang/String;)Z";
			// NewString creates a local Java string reference that the finally block deletes,
			// including when the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The JNI boolean result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeListener, created on first request.
		/// </summary>
		static Delegate cb_removeListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returned for the Register attribute on RemoveListener.
		/// </summary>
		static Delegate GetRemoveListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_Handler ()
		{
			if (cb_removeListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_ == null)
				cb_removeListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_);
			return cb_removeListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_;
		}

		/// <summary>
		/// Resolves both the dispatcher and the listener peers the same way n_AddListener does,
		/// then calls the managed RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListener p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='anet.channel.strategy.dispatch.HttpDispatcher.IDispatchEventListener']]"
		[Register ("removeListener", "(Lanet/channel/strategy/dispatch/HttpDispatcher$IDispatchEventListener;)V", "GetRemoveListener_Lanet_channel_strategy_dispatch_HttpDispatcher_IDispatchEventListener_Handler")]
		public virtual unsafe void RemoveListener (global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListener p0)
		{
			const string __id = "removeListener.(Lanet/channel/strategy/dispatch/HttpDispatcher$IDispatchEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshaling as AddListener: removing the very object that was added passes
				// the same Java object handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for sendAmdcRequest, created on first request.
		/// </summary>
		static Delegate cb_sendAmdcRequest_Ljava_util_Set_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type carries a fourth int parameter for the second Java argument.
		/// </summary>
		static Delegate GetSendAmdcRequest_Ljava_util_Set_IHandler ()
		{
			if (cb_sendAmdcRequest_Ljava_util_Set_I == null)
				cb_sendAmdcRequest_Ljava_util_Set_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SendAmdcRequest_Ljava_util_Set_I);
			return cb_sendAmdcRequest_Ljava_util_Set_I;
		}

		/// <summary>
		/// The set is wrapped without taking ownership; the int arrives by value and is passed
		/// through unchanged.
		/// </summary>
		static void n_SendAmdcRequest_Ljava_util_Set_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendAmdcRequest (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='sendAmdcRequest' and count(parameter)=2 and parameter[1][@type='java.util.Set'] and parameter[2][@type='int']]"
		[Register ("sendAmdcRequest", "(Ljava/util/Set;I)V", "GetSendAmdcRequest_Ljava_util_Set_IHandler")]
		public virtual unsafe void SendAmdcRequest (global::System.Collections.Generic.ICollection<string> p0, int p1)
		{
			const string __id = "sendAmdcRequest.(Ljava/util/Set;I)V";
			// The collection becomes a local java.util.Set reference, deleted in the finally
			// block.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			try {
				// Two argument slots: the set handle first, then the int, in the order of the
				// (Ljava/util/Set;I)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setEnable, created on first request.
		/// </summary>
		static Delegate cb_setEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetEnable_ZHandler ()
		{
			if (cb_setEnable_Z == null)
				cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
			return cb_setEnable_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already as a managed bool, so only the peer needs resolving.
		/// </summary>
		static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
		public virtual unsafe void SetEnable (bool p0)
		{
			const string __id = "setEnable.(Z)V";
			// A bool needs no local reference, so the finally block has nothing to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='setInitHosts' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setInitHosts", "(Ljava/util/List;)V", "")]
		public static unsafe void SetInitHosts (global::System.Collections.Generic.IList<string> p0)
		{
			// setInitHosts is static and its Register attribute has an empty connector, so no
			// managed override can receive calls for it.
			const string __id = "setInitHosts.(Ljava/util/List;)V";
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deletes the list's local reference and keeps p0 alive until the static call has
				// returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for switchENV, created on first request.
		/// </summary>
		static Delegate cb_switchENV;
#pragma warning disable 0169
		static Delegate GetSwitchENVHandler ()
		{
			if (cb_switchENV == null)
				cb_switchENV = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SwitchENV);
			return cb_switchENV;
		}

		/// <summary>
		/// Resolves the peer and forwards the parameterless call to the managed override.
		/// </summary>
		static void n_SwitchENV (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Strategy.Dispatch.HttpDispatcher __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchENV ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/class[@name='HttpDispatcher']/method[@name='switchENV' and count(parameter)=0]"
		[Register ("switchENV", "()V", "GetSwitchENVHandler")]
		public virtual unsafe void SwitchENV ()
		{
			const string __id = "switchENV.()V";
			try {
				// No parameters, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds a listener implementor whose sender is this dispatcher, so events it raises
		/// report this instance as their source.
		/// </summary>
		global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListenerImplementor __CreateIDispatchEventListenerImplementor ()
		{
			return new global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListenerImplementor (this);
		}

		/// <summary>
		/// One peer-members table per type, bound to the Java class name and this managed type;
		/// every call above resolves its method ID through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("anet/channel/strategy/dispatch/HttpDispatcher", typeof (HttpDispatcher));

		/// <summary>
		/// Carries the DispatchEvent received by onEvent to managed handlers; P0 is read-only after
		/// construction.
		/// </summary>
		public class DispatchEventEventArgs : global::System.EventArgs {
			public DispatchEventEventArgs (global::Anet.Channel.Strategy.Dispatch.DispatchEvent p0)
			{
				this.p0 = p0;
			}

			global::Anet.Channel.Strategy.Dispatch.DispatchEvent p0;
			public global::Anet.Channel.Strategy.Dispatch.DispatchEvent P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered under its own Java class name so that a Java object exists for it and Java
		/// can call OnEvent on it like any listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/anet/channel/strategy/dispatch/HttpDispatcher_IDispatchEventListenerImplementor")]
		internal sealed class IDispatchEventListenerImplementor : global::Java.Lang.Object, global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListener {

			/// <summary>
			/// Object reported as the sender on every event raised by this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance yields the Java object whose local reference the base
			/// constructor takes over; FinishCreateInstance then runs the ()V constructor with the
			/// managed peer already attached.
			/// </summary>
			public IDispatchEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/anet/channel/strategy/dispatch/HttpDispatcher_IDispatchEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast handler field; null means nobody is subscribed.
			/// </summary>
			public global::System.EventHandler<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.DispatchEventEventArgs> Handler;

			/// <summary>
			/// Copies Handler into a local first, so an unsubscribe on another thread between the
			/// null check and the call cannot cause a null invocation.
			/// </summary>
			public void OnEvent (global::Anet.Channel.Strategy.Dispatch.DispatchEvent p0)
			{
				global::System.EventHandler<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.DispatchEventEventArgs> handler = Handler;
				if (handler != null)
					handler (sender, new global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.DispatchEventEventArgs (p0));
			}

			/// <summary>
			/// True once every handler has been removed, for example after the only subscribed
			/// delegate is unsubscribed and Handler is back to null.
			/// </summary>
			internal static bool __IsEmpty (global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListenerImplementor value)
			{
				return value.Handler == null;
			}
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='anet.channel.strategy.dispatch']/interface[@name='HttpDispatcher.IDispatchEventListener']"
		[Register ("anet/channel/strategy/dispatch/HttpDispatcher$IDispatchEventListener", "", "Anet.Channel.Strategy.Dispatch.HttpDispatcher/IDispatchEventListenerInvoker")]
		public interface IDispatchEventListener : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.strategy.dispatch']/interface[@name='HttpDispatcher.IDispatchEventListener']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='anet.channel.strategy.dispatch.DispatchEvent']]"
			[Register ("onEvent", "(Lanet/channel/strategy/dispatch/DispatchEvent;)V", "GetOnEvent_Lanet_channel_strategy_dispatch_DispatchEvent_Handler:Anet.Channel.Strategy.Dispatch.HttpDispatcher/IDispatchEventListenerInvoker, pelmevia")]
			void OnEvent (global::Anet.Channel.Strategy.Dispatch.DispatchEvent p0);

		}

		/// <summary>
		/// Wraps Java objects that implement the listener interface but have no managed peer, so
		/// managed code can call their onEvent.
		/// </summary>
		[global::Android.Runtime.Register ("anet/channel/strategy/dispatch/HttpDispatcher$IDispatchEventListener", DoNotGenerateAcw=true)]
		internal class IDispatchEventListenerInvoker : global::Java.Lang.Object, IDispatchEventListener {

			/// <summary>
			/// Peer-members table keyed to the Java interface type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("anet/channel/strategy/dispatch/HttpDispatcher$IDispatchEventListener", typeof (IDispatchEventListenerInvoker));

			/// <summary>
			/// Handle of the interface class itself; Validate uses it for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the runtime class of the wrapped object, held in class_ref, and not the
			/// interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, reusing an existing one when registered.
			/// </summary>
			public static IDispatchEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDispatchEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapper takes it over; the message names the
			/// object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "anet.channel.strategy.dispatch.HttpDispatcher.IDispatchEventListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once and zeroes it, so a second Dispose skips the
			/// delete before the base releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			/// is promoted to a global reference and the local one is deleted.
			/// </summary>
			public IDispatchEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for onEvent, created on first request.
			/// </summary>
			static Delegate cb_onEvent_Lanet_channel_strategy_dispatch_DispatchEvent_;
#pragma warning disable 0169
			static Delegate GetOnEvent_Lanet_channel_strategy_dispatch_DispatchEvent_Handler ()
			{
				if (cb_onEvent_Lanet_channel_strategy_dispatch_DispatchEvent_ == null)
					cb_onEvent_Lanet_channel_strategy_dispatch_DispatchEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Lanet_channel_strategy_dispatch_DispatchEvent_);
				return cb_onEvent_Lanet_channel_strategy_dispatch_DispatchEvent_;
			}

			/// <summary>
			/// Resolves the listener peer and wraps the event object with DoNotTransfer before
			/// calling the managed OnEvent.
			/// </summary>
			static void n_OnEvent_Lanet_channel_strategy_dispatch_DispatchEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListener __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.HttpDispatcher.IDispatchEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Anet.Channel.Strategy.Dispatch.DispatchEvent p0 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Strategy.Dispatch.DispatchEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEvent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onEvent, looked up lazily per instance against the object's runtime
			/// class and then reused.
			/// </summary>
			IntPtr id_onEvent_Lanet_channel_strategy_dispatch_DispatchEvent_;
			public unsafe void OnEvent (global::Anet.Channel.Strategy.Dispatch.DispatchEvent p0)
			{
				if (id_onEvent_Lanet_channel_strategy_dispatch_DispatchEvent_ == IntPtr.Zero)
					id_onEvent_Lanet_channel_strategy_dispatch_DispatchEvent_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Lanet/channel/strategy/dispatch/DispatchEvent;)V");
				// One JValue slot; a null event is sent as a null reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// CallVoidMethod dispatches virtually on the wrapped handle, so the Java object's
				// own onEvent implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_onEvent_Lanet_channel_strategy_dispatch_DispatchEvent_, __args);
			}

		}
	}
}

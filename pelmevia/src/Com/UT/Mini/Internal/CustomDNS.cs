/*
 * Binds the Java class com/ut/mini/internal/CustomDNS so managed code can get its instance, ask it
 * to resolve a URL into a string array, and install a resolver. Managed calls pack their arguments
 * as JNI values and dispatch through the shared _members table. The static n_ methods run the
 * other way, turning Java calls on a managed subclass back into the virtual methods. The nested
 * IDnsResolver interface and its invoker let a Java resolver object be used as a managed one. The
 * invoker checks the object's class, keeps a global class reference and calls resolveUrl directly
 * through JNI.
 */
using System;
using Android.Runtime;

namespace Com.UT.Mini.Internal {
	[global::Android.Runtime.RegisterAttribute ("com/ut/mini/internal/CustomDNS", DoNotGenerateAcw=true)]
	public class CustomDNS : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class held by _members; it is not owned here, so nothing deletes it.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over that reference.
		/// </summary>
		protected CustomDNS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method table for the Java class; every static and instance call in this class resolves
		/// its method through it by name and signature.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ut/mini/internal/CustomDNS", typeof (CustomDNS));

		[global::Android.Runtime.RegisterAttribute ("instance", "()Lcom/ut/mini/internal/CustomDNS;", "")]
		public static unsafe global::Com.UT.Mini.Internal.CustomDNS Instance ()
		{
			// The id joins the Java method name and its JNI signature, which _members uses to look
			// up the method.
			const string __id = "instance.()Lcom/ut/mini/internal/CustomDNS;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted separately here.
				return global::Java.Lang.Object.GetObject<global::Com.UT.Mini.Internal.CustomDNS> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Callback delegate, created on first request by the handler below and then reused.
		/// </summary>
		static Delegate cb_resolveUrl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ResolveUrl names this method as the source of the native
		/// callback used when a managed subclass overrides resolveUrl.
		/// </summary>
		static Delegate GetResolveUrl_Ljava_lang_String_Handler ()
		{
			if (cb_resolveUrl_Ljava_lang_String_ == null)
				cb_resolveUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveUrl_Ljava_lang_String_);
			return cb_resolveUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java: wraps this and the url without taking their references (DoNotTransfer),
		/// calls the virtual ResolveUrl and returns the result as a new Java array.
		/// </summary>
		static IntPtr n_ResolveUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.UT.Mini.Internal.CustomDNS __this = global::Java.Lang.Object.GetObject<global::Com.UT.Mini.Internal.CustomDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? url = Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.ResolveUrl (url));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("resolveUrl", "(Ljava/lang/String;)[Ljava/lang/String;", "GetResolveUrl_Ljava_lang_String_Handler")]
		public virtual unsafe string[] ResolveUrl (string? url)
		{
			// The local string reference made here is deleted in the finally block, even when the
			// call throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				const string __id = "resolveUrl.(Ljava/lang/String;)[Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// Virtual dispatch, so a Java subclass's override of resolveUrl is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java String[] into a managed string[] and releases the returned local
				// reference.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}
		/// <summary>
		/// Callback delegate for setDnsResolver, created on first request and reused.
		/// </summary>
		static Delegate cb_setDnsResolver_Lcom_ut_mini_internal_CustomDNS_IDnsResolver_;
#pragma warning disable 0169
		static Delegate GetSetDnsResolver_Lcom_ut_mini_internal_CustomDNS_IDnsResolver_Handler ()
		{
			if (cb_setDnsResolver_Lcom_ut_mini_internal_CustomDNS_IDnsResolver_ == null)
				cb_setDnsResolver_Lcom_ut_mini_internal_CustomDNS_IDnsResolver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDnsResolver_Lcom_ut_mini_internal_CustomDNS_IDnsResolver_);
			return cb_setDnsResolver_Lcom_ut_mini_internal_CustomDNS_IDnsResolver_;
		}

		/// <summary>
		/// Entry from Java; a resolver that has no managed peer yet is wrapped through
		/// IDnsResolverInvoker, as named on the interface.
		/// </summary>
		static void n_SetDnsResolver_Lcom_ut_mini_internal_CustomDNS_IDnsResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolver)
		{
			global::Com.UT.Mini.Internal.CustomDNS __this = global::Java.Lang.Object.GetObject<global::Com.UT.Mini.Internal.CustomDNS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.UT.Mini.Internal.CustomDNS.IDnsResolver? resolver = global::Java.Lang.Object.GetObject<global::Com.UT.Mini.Internal.CustomDNS.IDnsResolver> (native_resolver, JniHandleOwnership.DoNotTransfer);
			__this.SetDnsResolver (resolver);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("setDnsResolver", "(Lcom/ut/mini/internal/CustomDNS$IDnsResolver;)V", "GetSetDnsResolver_Lcom_ut_mini_internal_CustomDNS_IDnsResolver_Handler")]
		public virtual unsafe void SetDnsResolver (global::Com.UT.Mini.Internal.CustomDNS.IDnsResolver? resolver)
		{
			try {
				const string __id = "setDnsResolver.(Lcom/ut/mini/internal/CustomDNS$IDnsResolver;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null resolver is passed as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue (resolver == null ? IntPtr.Zero : ((global::Java.Lang.Object) resolver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed resolver reachable until the Java call returns, so its handle
				// stays valid for the whole call.
				GC.KeepAlive (resolver);
			}
		}

		[global::Android.Runtime.Register ("com/ut/mini/internal/CustomDNS$IDnsResolver", DoNotGenerateAcw=true)]
		internal class IDnsResolverInvoker : global::Java.Lang.Object, IDnsResolver {
			/// <summary>
			/// Global reference to the object's concrete class, owned by this instance and released
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IDnsResolver? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDnsResolver> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that is not an IDnsResolver throws
			/// InvalidCastException before any wrapper owns it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.ut.mini.internal.CustomDNS.IDnsResolver"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once; zeroing it makes a second Dispose skip
				// the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDnsResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference is made global so it outlives the current JNI frame, and
				// then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			static Delegate cb_resolveUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetResolveUrl_Ljava_lang_String_Handler ()
			{
				if (cb_resolveUrl_Ljava_lang_String_ == null)
					cb_resolveUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveUrl_Ljava_lang_String_);
				return cb_resolveUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for a managed implementation of the interface; it converts the
			/// string and the result array as the outer class does.
			/// </summary>
			static IntPtr n_ResolveUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.UT.Mini.Internal.CustomDNS.IDnsResolver __this = global::Java.Lang.Object.GetObject<global::Com.UT.Mini.Internal.CustomDNS.IDnsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewArray (__this.ResolveUrl (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance and looked up on first use from the concrete class.
			/// </summary>
			IntPtr id_resolveUrl_Ljava_lang_String_;
			public unsafe string[] ResolveUrl (string? p0)
			{
				if (id_resolveUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_resolveUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "resolveUrl", "(Ljava/lang/String;)[Ljava/lang/String;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Calls through the cached ID directly; GetArray takes over the result's local
				// reference, and the result may be null.
				string[]? __ret = (string[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_resolveUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
				// The argument's local reference is released once the call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Member table for the interface itself; java_class_ref reads it for the type check in
			/// Validate.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/ut/mini/internal/CustomDNS$IDnsResolver", typeof (IDnsResolverInvoker));
		}
		/// <summary>
		/// Names IDnsResolverInvoker as the type the runtime uses to wrap Java objects that
		/// implement this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/ut/mini/internal/CustomDNS$IDnsResolver", "", "Com.UT.Mini.Internal.CustomDNS/IDnsResolverInvoker")]
		public interface IDnsResolver : IJavaObject, IDisposable
		{

			[global::Android.Runtime.Register ("resolveUrl", "(Ljava/lang/String;)[Ljava/lang/String;", "GetResolveUrl_Ljava_lang_String_Handler:Com.UT.Mini.Internal.CustomDNS/IDnsResolverInvoker, pelmevia")]
			string[] ResolveUrl (string? p0);
		}
	}
}

/*
 * Exposes a Java provider class to managed code as a peer object, with one property returning a
 * Java Class and another returning a security-box service factory. Managed reads go out through
 * the shared _members table, which invokes the Java virtual getter and wraps the returned local
 * reference. Java calls come back through static n_ callbacks that find the managed peer and read
 * the same property, so a managed subclass override is seen from both sides. The explicit
 * IFactoryProvider property reuses FactoryInstance, typed as a plain Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixvonex.Sdk.Android.Push.Securitybox.Alipush
{
	[global::Android.Runtime.Register ("com/ixvonex/sdk/android/push/securitybox/alipush/AliPushSecurityBoxServiceFactoryProvider", DoNotGenerateAcw=true)]
	public class AliPushSecurityBoxServiceFactoryProvider : global::Java.Lang.Object, global::Com.Ixvonex.Sdk.Android.Ams.Common.Spi.IFactoryProvider {

		/// <summary>
		/// Same handle that ThresholdClass returns; both come from the peer type of the static
		/// _members table.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer tells whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		protected AliPushSecurityBoxServiceFactoryProvider (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AliPushSecurityBoxServiceFactoryProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer is already bound to a Java object, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass be created as its own Java type rather
				// than this class; the local reference returned here is handed to SetHandle, which
				// takes it over, before FinishCreateInstance completes construction.
				JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getBaseInterface;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first use and caches it in cb_getBaseInterface so later
		/// lookups reuse the same delegate.
		/// </summary>
		static Delegate GetGetBaseInterfaceHandler ()
		{
			if (cb_getBaseInterface == null)
				cb_getBaseInterface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseInterface);
			return cb_getBaseInterface;
		}

		static IntPtr n_GetBaseInterface (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this without taking ownership of the incoming
			// reference.
			global::Com.Ixvonex.Sdk.Android.Push.Securitybox.Alipush.AliPushSecurityBoxServiceFactoryProvider __this = global::Java.Lang.Object.GetObject<global::Com.Ixvonex.Sdk.Android.Push.Securitybox.Alipush.AliPushSecurityBoxServiceFactoryProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference so the Java caller receives a handle it can use after
			// this call returns.
			return JNIEnv.ToLocalJniHandle (__this.BaseInterface);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Class BaseInterface {
			// Metadata.xml XPath method reference: path="/android/api/API-level/class[@name='AliPushSecurityBoxServiceFactoryProvider']/method[@name='getBaseInterface' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBaseInterface", "()Ljava/lang/Class;", "GetGetBaseInterfaceHandler")]
			get {
				const string __id = "getBaseInterface.()Ljava/lang/Class;";
				try {
					// The virtual invocation dispatches to the Java-side getter, including any
					// Java override of it.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper own the local reference from the
					// call.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getFactoryInstance;
#pragma warning disable 0169
		static Delegate GetGetFactoryInstanceHandler ()
		{
			if (cb_getFactoryInstance == null)
				cb_getFactoryInstance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFactoryInstance);
			return cb_getFactoryInstance;
		}

		static IntPtr n_GetFactoryInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ixvonex.Sdk.Android.Push.Securitybox.Alipush.AliPushSecurityBoxServiceFactoryProvider __this = global::Java.Lang.Object.GetObject<global::Com.Ixvonex.Sdk.Android.Push.Securitybox.Alipush.AliPushSecurityBoxServiceFactoryProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as n_GetBaseInterface, handing the factory back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.FactoryInstance);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Ixvonex.Sdk.Android.Ams.Common.Securitybox.ISecurityBoxServiceFactory FactoryInstance {
			// Metadata.xml XPath method reference: path="/android/api/API-level/class[@name='AliPushSecurityBoxServiceFactoryProvider']/method[@name='getFactoryInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFactoryInstance", "()Lcom/ixvonex/sdk/android/ams/common/securitybox/ISecurityBoxServiceFactory;", "GetGetFactoryInstanceHandler")]
			get {
				const string __id = "getFactoryInstance.()Lcom/ixvonex/sdk/android/ams/common/securitybox/ISecurityBoxServiceFactory;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ixvonex.Sdk.Android.Ams.Common.Securitybox.ISecurityBoxServiceFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/android/api/API-level/class[@name='AliPushSecurityBoxServiceFactoryProvider']/method[@name='getFactoryInstance' and count(parameter)=0]"
		global::Java.Lang.Object global::Com.Ixvonex.Sdk.Android.Ams.Common.Spi.IFactoryProvider.FactoryInstance {
			[global::Android.Runtime.Register ("getFactoryInstance", "()Ljava/lang/Object;", "GetGetFactoryInstanceHandler:Com.Ixvonex.Sdk.Android.Ams.Common.Spi.IFactoryProviderInvoker, pelmevia")]
			get {
				// The as cast yields null when the factory object is not a Java.Lang.Object.
				return FactoryInstance as global::Java.Lang.Object;
			}
		}

		/// <summary>
		/// Names the Java class that every member here resolves against; class_ref, ThresholdClass,
		/// ThresholdType and the constructor all depend on it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/ixvonex/sdk/android/push/securitybox/alipush/AliPushSecurityBoxServiceFactoryProvider", typeof (AliPushSecurityBoxServiceFactoryProvider));
	}
}

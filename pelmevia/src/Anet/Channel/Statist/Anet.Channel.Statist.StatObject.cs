/*
 * Binds the abstract, Java-serializable class anet/channel/statist/StatObject as the C# base of
 * statistic wrappers such as SessionStatistic, exposing its one Java method, beforeCommit, with a
 * callback path for managed overrides. StatObjectInvoker gives the runtime a concrete type for
 * wrapping Java references whose declared type is this abstract class.
 */
using System;
using Android.Runtime;

namespace Anet.Channel.Statist {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.statist']/class[@name='StatObject']"
	[global::Android.Runtime.Register ("anet/channel/statist/StatObject", DoNotGenerateAcw=true)]
	public abstract class StatObject : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Callback delegate for beforeCommit, created on first use by GetBeforeCommitHandler.
		/// </summary>
		static Delegate cb_beforeCommit;

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("anet/channel/statist/StatObject", typeof (StatObject));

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

		protected StatObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel.statist']/class[@name='StatObject']/constructor[@name='StatObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StatObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java object is already bound to this instance, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes GetType(), so a managed subclass gets the Java class that matches its own
				// runtime type rather than StatObject.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor on the new object. SetHandle must come first
				// because this call acts on this instance's handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate GetBeforeCommitHandler ()
		{
			if (cb_beforeCommit == null)
				cb_beforeCommit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_BeforeCommit);
			return cb_beforeCommit;
		}

		static bool n_BeforeCommit (IntPtr jnienv, IntPtr native__this)
		{
			global::Anet.Channel.Statist.StatObject __this = global::Java.Lang.Object.GetObject<global::Anet.Channel.Statist.StatObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual BeforeCommit, so a managed override supplies the boolean
			// that Java receives.
			return __this.BeforeCommit ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anet.channel.statist']/class[@name='StatObject']/method[@name='beforeCommit' and count(parameter)=0]"
		[Register ("beforeCommit", "()Z", "GetBeforeCommitHandler")]
		public virtual unsafe bool BeforeCommit ()
		{
			const string __id = "beforeCommit.()Z";

			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("anet/channel/statist/StatObject", DoNotGenerateAcw=true)]
	internal class StatObjectInvoker : StatObject {

		/// <summary>
		/// Wraps Java references whose declared type is StatObject when no more specific managed
		/// class applies.
		/// </summary>
		public StatObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Plain JniPeerMembers bound to the same Java class but keyed to the invoker type.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("anet/channel/statist/StatObject", typeof (StatObjectInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

/*
 * Lets managed code call ping and probe on a Java object of the abstract IMessageService$Stub
 * class. Each call goes through the shared static _members table, which finds the Java method by
 * name and signature and runs it on the wrapped handle.
 */
using System;
using Android.Runtime;

namespace Org.Android.Agoo.Service {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.android.agoo.service']/class[@name='IMessageService.Stub']"
	[global::Android.Runtime.Register ("org/android/agoo/service/IMessageService$Stub", DoNotGenerateAcw=true)]
	internal class MessageServiceStubInvoker : global::Org.Android.Agoo.Service.MessageServiceStub {

		/// <summary>
		/// One table for the class, shared by every instance, keyed to the Java class name.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/android/agoo/service/IMessageService$Stub", typeof (MessageServiceStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer decides who owns the handle.
		/// </summary>
		public MessageServiceStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.agoo.service']/class[@name='IMessageService.Stub']/method[@name='ping' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ping", "()Z", "GetPingHandler")]
		public override unsafe bool Ping ()
		{
			try { 
				// The abstract form of the call runs whichever Java subclass implements ping.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("ping.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.android.agoo.service']/class[@name='IMessageService.Stub']/method[@name='probe' and count(parameter)=0]"
		[global::Android.Runtime.Register ("probe", "()V", "GetProbeHandler")]
		public override unsafe void Probe ()
		{
			try { 
				// Takes no arguments, so null is passed where an argument array would go.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("probe.()V", this, null);
			} finally {
			}
		}

	}
}

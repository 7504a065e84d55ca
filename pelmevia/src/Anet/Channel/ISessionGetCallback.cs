/*
 * Declares the Java callback anet/channel/SessionGetCallback as a managed interface. One method
 * reports that no session was obtained; the other delivers the obtained session.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel {

	[global::Android.Runtime.Register ("anet/channel/SessionGetCallback", "", "Anet.Channel.ISessionGetCallbackInvoker")]
	public partial interface ISessionGetCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		[Register ("onSessionGetFail", "()V", "GetOnSessionGetFailHandler:Anet.Channel.ISessionGetCallbackInvoker, pelmevia")]
		void OnSessionGetFail ();

		/// <summary>
		/// The Java Session object reaches managed code as its peer Session_ex.
		/// </summary>
		[Register ("onSessionGetSuccess", "(Lanet/channel/Session;)V", "GetOnSessionGetSuccess_Lanet_channel_Session_Handler:Anet.Channel.ISessionGetCallbackInvoker, pelmevia")]
		void OnSessionGetSuccess (global::Anet.Channel.Session_ex p0);
	}
}

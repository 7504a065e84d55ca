using System;
using Android.Runtime;
using Java.Interop;

namespace NetworkEvent {
	// anetwork.channel.NetworkEvent$FinishEvent, which DefaultFinishEvent names as global::NetworkEvent.IFinishEvent
	[global::Android.Runtime.Register ("anetwork/channel/NetworkEvent$FinishEvent", "", "NetworkEvent.IFinishEventInvoker")]
	public partial interface IFinishEvent : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Heartbeat {

	[global::Android.Runtime.Register ("anet/channel/heartbeat/IHeartbeat", "", "Anet.Channel.Heartbeat.IHeartbeatInvoker")]
	public partial interface IHeartbeat : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel {

	[global::Android.Runtime.Register ("anetwork/channel/NetworkListener", "", "Anetwork.Channel.INetworkListenerInvoker")]
	public partial interface INetworkListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

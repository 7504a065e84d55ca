using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Stat {

	[global::Android.Runtime.Register ("anetwork/channel/stat/INetworkStat", "", "Anetwork.Channel.Stat.INetworkStatInvoker")]
	public partial interface INetworkStat : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

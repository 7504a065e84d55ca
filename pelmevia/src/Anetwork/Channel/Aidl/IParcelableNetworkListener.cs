using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl {

	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableNetworkListener", "", "Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker")]
	public partial interface IParcelableNetworkListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl {

	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableFuture", "", "Anetwork.Channel.Aidl.IParcelableFutureInvoker")]
	public partial interface IParcelableFuture : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

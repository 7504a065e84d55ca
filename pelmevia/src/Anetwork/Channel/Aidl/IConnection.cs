using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl {

	[global::Android.Runtime.Register ("anetwork/channel/aidl/Connection", "", "Anetwork.Channel.Aidl.IConnectionInvoker")]
	public partial interface IConnection : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

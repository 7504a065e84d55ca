using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl {

	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableInputStream", "", "Anetwork.Channel.Aidl.IParcelableInputStreamInvoker")]
	public partial interface IParcelableInputStream : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel {

	[global::Android.Runtime.Register ("anet/channel/IAuth", "", "Anet.Channel.IAuthInvoker")]
	public partial interface IAuth : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

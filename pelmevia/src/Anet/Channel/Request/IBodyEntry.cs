using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel.Request {

	[global::Android.Runtime.Register ("anet/channel/request/BodyEntry", "", "Anet.Channel.Request.IBodyEntryInvoker")]
	public partial interface IBodyEntry : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

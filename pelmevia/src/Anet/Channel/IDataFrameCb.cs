using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel {

	[global::Android.Runtime.Register ("anet/channel/DataFrameCb", "", "Anet.Channel.IDataFrameCbInvoker")]
	public partial interface IDataFrameCb : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

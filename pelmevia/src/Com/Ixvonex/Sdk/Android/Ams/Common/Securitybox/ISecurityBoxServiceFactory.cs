using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixvonex.Sdk.Android.Ams.Common.Securitybox {

	[global::Android.Runtime.Register ("com/ixvonex/sdk/android/ams/common/securitybox/ISecurityBoxServiceFactory", "", "Com.Ixvonex.Sdk.Android.Ams.Common.Securitybox.ISecurityBoxServiceFactoryInvoker")]
	public partial interface ISecurityBoxServiceFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

/*
 * Binds the Java interface IFactoryProvider, which exposes a factory object as a plain
 * Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ixvonex.Sdk.Android.Ams.Common.Spi {

	[global::Android.Runtime.Register ("com/ixvonex/sdk/android/ams/common/spi/IFactoryProvider", "", "Com.Ixvonex.Sdk.Android.Ams.Common.Spi.IFactoryProviderInvoker")]
	public partial interface IFactoryProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		global::Java.Lang.Object FactoryInstance {
			// The connector string names the handler method and the invoker type in assembly
			// pelmevia through which the runtime routes this getter.
			[Register ("getFactoryInstance", "()Ljava/lang/Object;", "GetGetFactoryInstanceHandler:Com.Ixvonex.Sdk.Android.Ams.Common.Spi.IFactoryProviderInvoker, pelmevia")] get;
		}
	}
}

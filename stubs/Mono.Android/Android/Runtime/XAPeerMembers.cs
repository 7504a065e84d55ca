// Stand-in for the Android runtime (Mono.Android): Android.Runtime.XAPeerMembers, the JniPeerMembers of Xamarin.Android bindings.
using System;
using Java.Interop;

namespace Android.Runtime
{
	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}

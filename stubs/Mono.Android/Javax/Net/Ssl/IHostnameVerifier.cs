// Stand-in for the Android runtime (Mono.Android): javax.net.ssl.HostnameVerifier.
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/HostnameVerifier", "", "Javax.Net.Ssl.IHostnameVerifierInvoker")]
	public interface IHostnameVerifier : IJavaObject
	{
	}
}

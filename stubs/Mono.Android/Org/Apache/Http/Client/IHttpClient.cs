// Stand-in for the Android runtime (Mono.Android): org.apache.http.client.HttpClient.
using Android.Runtime;

namespace Org.Apache.Http.Client
{
	[Register ("org/apache/http/client/HttpClient", "", "Org.Apache.Http.Client.IHttpClientInvoker")]
	public interface IHttpClient : IJavaObject
	{
	}
}

// Stand-in for the Android runtime (Mono.Android): org.apache.http.client.methods.HttpUriRequest.
using Android.Runtime;

namespace Org.Apache.Http.Client.Methods
{
	[Register ("org/apache/http/client/methods/HttpUriRequest", "", "Org.Apache.Http.Client.Methods.IHttpUriRequestInvoker")]
	public interface IHttpUriRequest : IJavaObject
	{
	}
}

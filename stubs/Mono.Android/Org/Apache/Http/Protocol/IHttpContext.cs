// Stand-in for the Android runtime (Mono.Android): org.apache.http.protocol.HttpContext.
using Android.Runtime;

namespace Org.Apache.Http.Protocol
{
	[Register ("org/apache/http/protocol/HttpContext", "", "Org.Apache.Http.Protocol.IHttpContextInvoker")]
	public interface IHttpContext : IJavaObject
	{
	}
}

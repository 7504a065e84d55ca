// Stand-in for the Android runtime (Mono.Android): org.apache.http.HttpEntity.
using Android.Runtime;

namespace Org.Apache.Http
{
	[Register ("org/apache/http/HttpEntity", "", "Org.Apache.Http.IHttpEntityInvoker")]
	public interface IHttpEntity : IJavaObject
	{
	}
}

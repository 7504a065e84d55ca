// Stand-in for the Android runtime (Mono.Android): org.apache.http.Header.
using Android.Runtime;

namespace Org.Apache.Http
{
	[Register ("org/apache/http/Header", "", "Org.Apache.Http.IHeaderInvoker")]
	public interface IHeader : IJavaObject
	{
	}
}

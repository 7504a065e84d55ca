// Stand-in for the Android runtime (Mono.Android): org.apache.http.client.CookieStore.
using Android.Runtime;

namespace Org.Apache.Http.Client
{
	[Register ("org/apache/http/client/CookieStore", "", "Org.Apache.Http.Client.ICookieStoreInvoker")]
	public interface ICookieStore : IJavaObject
	{
	}
}

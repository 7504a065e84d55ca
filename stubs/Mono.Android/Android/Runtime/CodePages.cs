// Stand-in for the Android runtime (Mono.Android): Mono on Android has the legacy code pages
// (GB2312, GBK...) built in, so Encoding.GetEncoding("GB2312") works in an app. On .NET they come
// from CodePagesEncodingProvider, registered here when the runtime is loaded.
using System.Runtime.CompilerServices;
using System.Text;

namespace Android.Runtime
{
	static class CodePages
	{
		[ModuleInitializer]
		internal static void Register ()
		{
			Encoding.RegisterProvider (CodePagesEncodingProvider.Instance);
		}
	}
}

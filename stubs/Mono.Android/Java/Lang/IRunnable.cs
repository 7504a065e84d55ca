// Stand-in for the Android runtime (Mono.Android): java.lang.Runnable.
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
	}
}

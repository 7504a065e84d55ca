// Stand-in for the Android runtime (Mono.Android): android.os.IBinder.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject
	{
	}
}

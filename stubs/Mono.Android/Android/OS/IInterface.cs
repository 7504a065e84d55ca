// Stand-in for the Android runtime (Mono.Android): android.os.IInterface.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}
}

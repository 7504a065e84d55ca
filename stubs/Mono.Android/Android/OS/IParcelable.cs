// Stand-in for the Android runtime (Mono.Android): android.os.Parcelable.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject
	{
	}
}

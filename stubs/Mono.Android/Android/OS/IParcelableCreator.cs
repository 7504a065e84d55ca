// Stand-in for the Android runtime (Mono.Android): android.os.Parcelable.Creator.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject
	{
	}
}

// Stand-in for the Android runtime (Mono.Android): android.os.Parcelable write flags.
using System;

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
	}
}

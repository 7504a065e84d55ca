// Stand-in for the Android runtime (Mono.Android): android.util.AndroidRuntimeException.
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AndroidRuntimeException", DoNotGenerateAcw = true)]
	public partial class AndroidRuntimeException : Java.Lang.RuntimeException
	{
		public AndroidRuntimeException (string message) : base (message)
		{
		}
	}
}

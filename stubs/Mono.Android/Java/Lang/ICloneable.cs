// Stand-in for the Android runtime (Mono.Android): java.lang.Cloneable (a marker interface).
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public interface ICloneable : IJavaObject
	{
	}
}

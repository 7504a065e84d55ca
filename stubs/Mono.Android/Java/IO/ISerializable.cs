// Stand-in for the Android runtime (Mono.Android): java.io.Serializable, a marker interface.
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject
	{
	}
}

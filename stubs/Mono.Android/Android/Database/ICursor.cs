// Stand-in for the Android runtime (Mono.Android): android.database.Cursor.
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public interface ICursor : IJavaObject
	{
	}
}

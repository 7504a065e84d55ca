// Stand-in for the Android runtime (Mono.Android): the one content resolver of the process.
namespace Android.Content
{
	public partial class ContentResolver
	{
		internal ContentResolver ()
		{
		}
	}
}

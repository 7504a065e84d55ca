// Stand-in for the Android runtime (Mono.Android): Android.Resource, the framework's own resource ids.
namespace Android
{
	public sealed partial class Resource
	{
		public sealed partial class Id
		{
			/// <summary>android.R.id.home: the action bar's home (up) button.</summary>
			public const int Home = 16908332;
		}
	}
}

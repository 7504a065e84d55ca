// Stand-in for the Android runtime (Mono.Android): android.view.MenuItem.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	public partial interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
	}
}

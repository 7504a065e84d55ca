using Android.App;
using Android.Content;
using Android.OS;

namespace lanreren.Droid
{
	/// <summary>
	/// The activity the launcher starts (MainActivity is not the launcher). It only starts
	/// MainActivity; with NoHistory it is finished once MainActivity is in front, so the back key
	/// never returns to it.
	/// </summary>
	[Activity(Icon = "@mipmap/icon",
		Theme = "@style/MainTheme",
		MainLauncher = true,
		NoHistory = true)]
	public class SplashActivity : Activity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		protected override void OnResume()
		{
			base.OnResume();
			StartActivity(new Intent(this, typeof(MainActivity)));
		}
	}
}

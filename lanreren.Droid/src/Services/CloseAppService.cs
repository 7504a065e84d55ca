using Plugin.CurrentActivity;
using Xamarin.Forms;

[assembly: Dependency(typeof(lanreren.Droid.CloseAppService))]

namespace lanreren.Droid
{
	/// <summary>
	/// Ends the app: the current activity and every activity below it are finished.
	/// </summary>
	public class CloseAppService : ICloseAppService
	{
		public void CloseApp()
		{
			CrossCurrentActivity.Current.Activity?.FinishAffinity();
		}
	}
}

using lanreren.Service;
using Xamarin.Forms;

[assembly: Dependency(typeof(lanreren.Droid.DensityConvertService))]

namespace lanreren.Droid
{
	/// <summary>
	/// Density-independent pixels to the screen's pixels.
	/// </summary>
	public class DensityConvertService : IDensityConvertService
	{
		public int Dp2Px(int value)
		{
			float density = Android.App.Application.Context.Resources.DisplayMetrics.Density;
			return (int)(value * density + 0.5f);
		}
	}
}

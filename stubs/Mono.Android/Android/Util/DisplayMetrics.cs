// Stand-in for the Android runtime (Mono.Android): android.util.DisplayMetrics.
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics ()
		{
		}

		/// <summary>Logical density: pixels per density-independent pixel (160 dpi = 1).</summary>
		public float Density { get; set; }

		public int DensityDpi { get; set; }

		public int WidthPixels { get; set; }

		public int HeightPixels { get; set; }
	}
}

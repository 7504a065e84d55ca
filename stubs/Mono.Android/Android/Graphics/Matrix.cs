// Stand-in for the Android runtime (Mono.Android): android.graphics.Matrix, as far as scaling.
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public partial class Matrix : Java.Lang.Object
	{
		public Matrix ()
		{
		}

		internal float ScaleX { get; private set; } = 1f;

		internal float ScaleY { get; private set; } = 1f;

		/// <summary>Scales after the current transform.</summary>
		public bool PostScale (float sx, float sy)
		{
			ScaleX *= sx;
			ScaleY *= sy;
			return true;
		}
	}
}

// Stand-in for the Android runtime (Mono.Android): android.graphics.Bitmap as a block of ARGB
// pixels in memory: creating (blank, or a scaled/cropped copy through a Matrix), reading pixels.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	public sealed partial class Bitmap
	{
		int[] pixels;

		internal Bitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new Java.Lang.IllegalArgumentException ("width and height must be > 0");
			Width = width;
			Height = height;
			BitmapConfig = config;
			pixels = new int [width * height];
		}

		public int Width { get; }

		public int Height { get; }

		public Config BitmapConfig { get; }

		internal int[] Pixels {
			get { return pixels; }
		}

		/// <summary>The pixel as ARGB (0xAARRGGBB).</summary>
		public int GetPixel (int x, int y)
		{
			Check (x, y);
			return pixels [y * Width + x];
		}

		public void SetPixel (int x, int y, int color)
		{
			Check (x, y);
			pixels [y * Width + x] = color;
		}

		void Check (int x, int y)
		{
			if (x < 0 || x >= Width)
				throw new Java.Lang.IllegalArgumentException ("x must be < bitmap.width()");
			if (y < 0 || y >= Height)
				throw new Java.Lang.IllegalArgumentException ("y must be < bitmap.height()");
		}

		/// <summary>A transparent bitmap.</summary>
		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			return new Bitmap (width, height, config);
		}

		/// <summary>
		/// The region (x, y, width, height) of source, transformed by m (its scale) into a new
		/// bitmap; filter smooths the scaled pixels (bilinear) instead of taking the nearest.
		/// </summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			if (x < 0 || y < 0 || width <= 0 || height <= 0 || x + width > source.Width || y + height > source.Height)
				throw new Java.Lang.IllegalArgumentException ("the region must lie inside the source bitmap");
			float sx = m?.ScaleX ?? 1f, sy = m?.ScaleY ?? 1f;
			int w = Math.Max (1, (int) Math.Round (width * Math.Abs (sx)));
			int h = Math.Max (1, (int) Math.Round (height * Math.Abs (sy)));
			var result = new Bitmap (w, h, source.BitmapConfig);
			Canvas.Scale (source, x, y, width, height, result, 0, 0, w, h, filter, false);
			return result;
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Enum
		{
			Config (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				Name = name;
			}

			public string Name { get; }

			public static Config Argb8888 { get; } = new Config ("ARGB_8888");

			public override string ToString ()
			{
				return Name;
			}
		}
	}
}

// Stand-in for the Android runtime (Mono.Android): android.graphics.Canvas drawing into a Bitmap:
// filling with a color and drawing (scaled) bitmaps with source-over blending.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object
	{
		readonly Bitmap target;

		public Canvas (Bitmap bitmap)
		{
			// Android's Canvas throws IllegalStateException for an immutable bitmap, and bitmaps
			// from BitmapFactory are immutable by default there; this stub has no mutability, so
			// it accepts any bitmap.
			target = bitmap ?? throw new ArgumentNullException (nameof (bitmap));
		}

		public virtual void DrawColor (Color color)
		{
			var pixels = target.Pixels;
			int argb = color.ToArgb ();
			for (int i = 0; i < pixels.Length; i++)
				pixels [i] = Blend (pixels [i], argb);
		}

		/// <summary>Draws the src region of bitmap (all of it when null) scaled into dst.</summary>
		public virtual void DrawBitmap (Bitmap bitmap, Rect src, RectF dst, Paint paint)
		{
			int sx = src?.Left ?? 0, sy = src?.Top ?? 0;
			int sw = src == null ? bitmap.Width : src.Right - src.Left;
			int sh = src == null ? bitmap.Height : src.Bottom - src.Top;
			int dx = (int) Math.Round (dst.Left), dy = (int) Math.Round (dst.Top);
			int dw = (int) Math.Round (dst.Right) - dx, dh = (int) Math.Round (dst.Bottom) - dy;
			if (sw <= 0 || sh <= 0 || dw <= 0 || dh <= 0)
				return;
			// Only the paint's FilterBitmap flag is read. Android would also apply the paint's
			// alpha and color filter to the bitmap, but this stub ignores them.
			Scale (bitmap, sx, sy, sw, sh, target, dx, dy, dw, dh, paint?.FilterBitmap ?? paint?.AntiAlias ?? false, true);
		}

		internal static void Scale (Bitmap source, int sx, int sy, int sw, int sh, Bitmap dest, int dx, int dy, int dw, int dh, bool filter, bool blend)
		{
			var src = source.Pixels;
			var dst = dest.Pixels;
			for (int y = 0; y < dh; y++) {
				int ty = dy + y;
				if (ty < 0 || ty >= dest.Height)
					continue;
				double fy = sy + (y + 0.5) * sh / dh - 0.5;
				for (int x = 0; x < dw; x++) {
					int tx = dx + x;
					if (tx < 0 || tx >= dest.Width)
						continue;
					double fx = sx + (x + 0.5) * sw / dw - 0.5;
					int color = filter
						? Bilinear (src, source.Width, sx, sy, sw, sh, fx, fy)
						: src [Clamp ((int) Math.Round (fy), sy, sy + sh - 1) * source.Width + Clamp ((int) Math.Round (fx), sx, sx + sw - 1)];
					int i = ty * dest.Width + tx;
					dst [i] = blend ? Blend (dst [i], color) : color;
				}
			}
		}

		static int Clamp (int v, int min, int max)
		{
			return v < min ? min : v > max ? max : v;
		}

		static int Bilinear (int[] src, int stride, int sx, int sy, int sw, int sh, double fx, double fy)
		{
			int x0 = Clamp ((int) Math.Floor (fx), sx, sx + sw - 1), y0 = Clamp ((int) Math.Floor (fy), sy, sy + sh - 1);
			int x1 = Clamp (x0 + 1, sx, sx + sw - 1), y1 = Clamp (y0 + 1, sy, sy + sh - 1);
			double ax = Math.Min (1, Math.Max (0, fx - x0)), ay = Math.Min (1, Math.Max (0, fy - y0));
			int c00 = src [y0 * stride + x0], c10 = src [y0 * stride + x1], c01 = src [y1 * stride + x0], c11 = src [y1 * stride + x1];
			int result = 0;
			for (int shift = 0; shift < 32; shift += 8) {
				double top = ((c00 >> shift) & 0xff) * (1 - ax) + ((c10 >> shift) & 0xff) * ax;
				double bottom = ((c01 >> shift) & 0xff) * (1 - ax) + ((c11 >> shift) & 0xff) * ax;
				result |= ((int) Math.Round (top * (1 - ay) + bottom * ay) & 0xff) << shift;
			}
			return result;
		}

		/// <summary>Source-over: the top color over the bottom one by the top's alpha.</summary>
		static int Blend (int bottom, int top)
		{
			int a = (top >> 24) & 0xff;
			if (a == 255)
				return top;
			if (a == 0)
				return bottom;
			int ba = (bottom >> 24) & 0xff;
			int outA = a + ba * (255 - a) / 255;
			int result = outA << 24;
			for (int shift = 0; shift < 24; shift += 8) {
				int t = (top >> shift) & 0xff, b = (bottom >> shift) & 0xff;
				int c = outA == 0 ? 0 : (t * a + b * ba * (255 - a) / 255) / outA;
				result |= (c & 0xff) << shift;
			}
			return result;
		}
	}
}

// Stand-in for the Android runtime (Mono.Android): android.graphics.BitmapFactory. Decodes PNG,
// JPEG, BMP and GIF files (with StbImageSharp, in place of Android's Skia decoders); a file that
// is missing or not an image gives null, as on a device.
using System;
using System.IO;
using Android.Runtime;
using StbImageSharp;

namespace Android.Graphics
{
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeFile (string pathName)
		{
			try {
				using (var stream = File.OpenRead (pathName)) {
					var image = ImageResult.FromStream (stream, ColorComponents.RedGreenBlueAlpha);
					var bitmap = Bitmap.CreateBitmap (image.Width, image.Height, Bitmap.Config.Argb8888);
					var data = image.Data;
					var pixels = bitmap.Pixels;
					for (int i = 0; i < pixels.Length; i++) {
						int r = data [i * 4], g = data [i * 4 + 1], b = data [i * 4 + 2], a = data [i * 4 + 3];
						pixels [i] = (a << 24) | (r << 16) | (g << 8) | b;
					}
					return bitmap;
				}
			} catch (Exception e) when (e is IOException || e is InvalidOperationException || e is UnauthorizedAccessException || e is ArgumentException) {
				Console.Error.WriteLine ("[BitmapFactory] Unable to decode stream: " + e.Message);
				return null;
			}
		}
	}
}

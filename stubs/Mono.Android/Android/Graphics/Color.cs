// Stand-in for the Android runtime (Mono.Android): Android.Graphics.Color, an ARGB color.
namespace Android.Graphics
{
	public partial struct Color
	{
		readonly int argb;

		public Color (byte r, byte g, byte b, byte a = 255)
		{
			argb = (a << 24) | (r << 16) | (g << 8) | b;
		}

		public int ToArgb ()
		{
			return argb;
		}

		public static Color White => new Color (255, 255, 255);

		public static Color Black => new Color (0, 0, 0);
	}
}

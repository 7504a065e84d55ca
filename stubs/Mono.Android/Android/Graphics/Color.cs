// Stand-in for the Android runtime (Mono.Android): Android.Graphics.Color, an ARGB color.
namespace Android.Graphics
{
	public partial struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (byte r, byte g, byte b, byte a = 255)
		{
			argb = (a << 24) | (r << 16) | (g << 8) | b;
		}

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public int ToArgb ()
		{
			return argb;
		}

		public static Color White => new Color (255, 255, 255);

		public static Color Black => new Color (0, 0, 0);

		public static implicit operator int (Color color)
		{
			return color.argb;
		}
	}
}

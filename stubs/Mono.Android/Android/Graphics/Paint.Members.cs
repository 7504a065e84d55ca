// Stand-in for the Android runtime (Mono.Android): android.graphics.Paint's color, style and
// smoothing flags.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	public partial class Paint
	{
		public Paint ()
		{
		}

		public bool AntiAlias { get; set; }

		public bool FilterBitmap { get; set; }

		public Color Color { get; set; } = Color.Black;

		public Style PaintStyle { get; private set; } = Style.Fill;

		public void SetStyle (Style style)
		{
			PaintStyle = style;
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed partial class Style : Java.Lang.Enum
		{
			Style (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				Name = name;
			}

			public string Name { get; }

			/// <summary>
			/// Only FILL exists here; Android's Style also has STROKE and FILL_AND_STROKE.
			/// </summary>
			public static Style Fill { get; } = new Style ("FILL");

			public override string ToString ()
			{
				return Name;
			}
		}
	}
}

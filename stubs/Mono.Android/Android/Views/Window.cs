// Stand-in for the Android runtime (Mono.Android): android.view.Window, the activity's window and
// its flags (e.g. a translucent status bar).
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		internal Window ()
		{
			Attributes = new WindowManagerLayoutParams ();
		}

		public virtual WindowManagerLayoutParams Attributes { get; }

		public virtual void AddFlags (WindowManagerFlags flags)
		{
			Attributes.Flags |= flags;
		}
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public partial class WindowManagerLayoutParams : Java.Lang.Object
	{
		public WindowManagerLayoutParams ()
		{
		}

		public WindowManagerFlags Flags { get; set; }
	}

	[Flags]
	public enum WindowManagerFlags
	{
		TranslucentStatus = 67108864,
	}
}

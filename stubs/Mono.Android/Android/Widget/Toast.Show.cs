// Stand-in for the Android runtime (Mono.Android): showing a toast. As on a device, a toast can
// only be shown from a thread with a Looper. The text is written to standard output
// ("[Toast] ...") and handed to the screen (ToastShown).
using System;

namespace Android.Widget
{
	public partial class Toast
	{
		/// <summary>Raised with the text of each toast shown.</summary>
		public static event Action<string> ToastShown;

		public Toast (Android.Content.Context context)
		{
			Context = context;
		}

		public Android.Content.Context Context { get; }

		public virtual string Text { get; set; }

		public virtual ToastLength Duration { get; set; }

		public static Toast MakeText (Android.Content.Context context, string text, ToastLength duration)
		{
			return new Toast (context) { Text = text, Duration = duration };
		}

		public virtual void Show ()
		{
			if (Android.OS.Looper.MyLooper () == null)
				throw new Java.Lang.RuntimeException ("Can't toast on a thread that has not called Looper.prepare()");
			Console.WriteLine ("[Toast] " + Text);
			ToastShown?.Invoke (Text);
		}
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}
}

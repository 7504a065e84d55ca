// Stand-in for the Android runtime (Mono.Android): android.content.res.Resources, as far as the
// screen's display metrics.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		static Resources system;

		internal Resources ()
		{
		}

		/// <summary>The resources of the system (and, here, of the one app).</summary>
		public static Resources System {
			get { return system ?? (system = new Resources ()); }
		}

		public virtual Android.Util.DisplayMetrics DisplayMetrics {
			get { return Android.Emulator.Phone.DisplayMetrics (); }
		}
	}
}

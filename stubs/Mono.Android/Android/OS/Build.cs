// Stand-in for the Android runtime (Mono.Android): android.os.Build, the device facts.
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object
	{
		/// <summary>
		/// These are fixed values from the emulated phone, not a real device's.
		/// </summary>
		public static string Manufacturer {
			get { return Android.Emulator.Phone.Manufacturer; }
		}

		public static string Model {
			get { return Android.Emulator.Phone.Model; }
		}

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object
		{
			public static string Release {
				get { return Android.Emulator.Phone.Release; }
			}
		}
	}
}

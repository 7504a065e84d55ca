// Stand-in for the Android runtime (Mono.Android): android.app.Activity.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : global::Android.Content.Context
	{
		/// <summary>
		/// This body is empty here, whereas Mono.Android's constructor creates the Java peer.
		/// </summary>
		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

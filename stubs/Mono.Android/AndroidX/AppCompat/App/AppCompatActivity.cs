// Stand-in for AndroidX AppCompat (Xamarin.AndroidX.AppCompat): AppCompatActivity and its support
// action bar.
using System;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : Android.App.Activity
	{
		public AppCompatActivity ()
		{
		}

		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The toolbar acting as the action bar; null when none is set.</summary>
		public AndroidX.AppCompat.Widget.Toolbar SupportToolbar { get; private set; }

		/// <summary>Makes the toolbar the activity's action bar; null removes it.</summary>
		public virtual void SetSupportActionBar (AndroidX.AppCompat.Widget.Toolbar toolbar)
		{
			SupportToolbar = toolbar;
		}
	}
}

// Stand-in for AndroidX AppCompat (Xamarin.AndroidX.AppCompat): the Toolbar view.
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : Android.Views.View
	{
		public Toolbar (Context context) : base (context)
		{
		}
	}
}

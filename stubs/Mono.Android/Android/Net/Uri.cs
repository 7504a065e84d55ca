// Stand-in for the Android runtime (Mono.Android): android.net.Uri.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
		internal Uri ()
		{
		}

		public static Uri Parse (string uriString)
		{
			if (uriString == null)
				throw new Java.Lang.IllegalArgumentException ("uriString == null");
			// The text is kept unparsed, with no scheme, path or query, unlike Android's Uri.
			return new StringUri (uriString);
		}

		sealed class StringUri : Uri
		{
			readonly string text;

			public StringUri (string text)
			{
				this.text = text;
			}

			public override string ToString ()
			{
				return text;
			}
		}
	}
}

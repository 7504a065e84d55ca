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
			return new StringUri (uriString);
		}

		public abstract string Scheme { get; }

		sealed class StringUri : Uri
		{
			readonly string text;

			public StringUri (string text)
			{
				this.text = text;
			}

			public override string Scheme {
				get {
					int colon = text.IndexOf (':');
					return colon > 0 ? text.Substring (0, colon) : null;
				}
			}

			public override string ToString ()
			{
				return text;
			}
		}
	}
}

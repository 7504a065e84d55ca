// Stand-in for the Android runtime (Mono.Android): javax.net.ssl.SSLSocketFactory.
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public partial class SSLSocketFactory : Java.Lang.Object
	{
		/// <summary>
		/// No public constructor or Default property here, unlike Mono.Android.
		/// </summary>
		protected SSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

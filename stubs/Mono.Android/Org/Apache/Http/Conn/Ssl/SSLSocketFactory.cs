// Stand-in for the Android runtime (Mono.Android): org.apache.http.conn.ssl.SSLSocketFactory.
using System;
using Android.Runtime;

namespace Org.Apache.Http.Conn.Ssl
{
	[Register ("org/apache/http/conn/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public partial class SSLSocketFactory : Java.Lang.Object
	{
		/// <summary>
		/// This is the only constructor, whereas Mono.Android's class also has a public one taking
		/// a KeyStore.
		/// </summary>
		protected SSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

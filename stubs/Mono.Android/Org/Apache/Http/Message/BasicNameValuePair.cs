// Stand-in for the Android runtime (Mono.Android): org.apache.http.message.BasicNameValuePair.
using System;
using Android.Runtime;

namespace Org.Apache.Http.Message
{
	[Register ("org/apache/http/message/BasicNameValuePair", DoNotGenerateAcw = true)]
	public partial class BasicNameValuePair : Java.Lang.Object
	{
		/// <summary>
		/// This is the only constructor, whereas Mono.Android's class also has a public one taking
		/// name and value strings.
		/// </summary>
		protected BasicNameValuePair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

// Stand-in for the Android runtime (Mono.Android): Android.Runtime.JNINativeWrapper, wraps the callbacks Java calls into .NET.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		/// <summary>No Java code calls back here, so the callback needs no exception-marshalling wrapper.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}
}

// Stand-in for the Android runtime (Mono.Android): Android.Runtime.IJavaObject, a managed object with a Java handle.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}

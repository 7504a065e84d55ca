// Stand-in for the Android runtime (Mono.Android): the Android.Runtime stream marshallers (.NET Stream
// to java.io.InputStream/OutputStream and back). A Java stream in the VM stand-in wraps the .NET Stream.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
	static class JavaStream
	{
		public static Stream Read (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			// A stream the device made itself (not one handed in from .NET) has no data.
			var stream = JavaVM.Get (handle).Value as Stream ?? Stream.Null;
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.DeleteRef (handle);
			return stream;
		}
	}

	public class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaStream.Read (handle, transfer);
		}
	}

	public class OutputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaStream.Read (handle, transfer);
		}
	}

	public class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewObject ("mono/android/runtime/InputStreamAdapter", value);
		}
	}

	public class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewObject ("mono/android/runtime/OutputStreamAdapter", value);
		}
	}
}

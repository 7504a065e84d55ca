// Stand-in for the Android runtime (Mono.Android): the message constructors of java.lang.Throwable,
// Exception and RuntimeException, as the Android runtime throws them.
using System;

namespace Java.Lang
{
	public partial class Throwable
	{
		public Throwable (string message) : base (message)
		{
		}
	}

	public partial class Exception
	{
		public Exception (string message) : base (message)
		{
		}
	}

	public partial class RuntimeException
	{
		public RuntimeException (string message) : base (message)
		{
		}
	}

	[Android.Runtime.Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}

	[Android.Runtime.Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message)
		{
		}
	}
}

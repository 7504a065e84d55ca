// Stand-in for the Android runtime (Mono.Android): Android.Runtime.AndroidEnvironment's
// UnhandledExceptionRaiser, which the runtime raises for a managed exception no code caught
// (on a device: one escaping into Java, e.g. from a UI callback). A handler that sets Handled keeps
// the process alive; otherwise the process dies.
using System;

namespace Android.Runtime
{
	public static partial class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>
		/// Stand-in only: the runtime's path for an exception no code caught. Raises
		/// UnhandledExceptionRaiser on the calling thread and returns whether a handler marked it
		/// handled; false means the process would be ended.
		/// </summary>
		public static bool RaiseUnhandledException (Exception exception)
		{
			if (exception == null)
				throw new ArgumentNullException (nameof (exception));
			var args = new RaiseThrowableEventArgs (exception);
			UnhandledExceptionRaiser?.Invoke (null, args);
			return args.Handled;
		}
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; }

		public bool Handled { get; set; }
	}
}

// Stand-in for the Android runtime (Mono.Android): posting work to a looper through a Handler.
using System;
using System.Threading.Tasks;

namespace Android.OS
{
	public partial class Handler
	{
		Looper looper;

		/// <summary>A handler on the calling thread's looper.</summary>
		public Handler ()
		{
			looper = Looper.MyLooper () ?? throw new Java.Lang.RuntimeException ("Can't create handler inside thread that has not called Looper.prepare()");
		}

		public Handler (Looper looper)
		{
			this.looper = looper ?? throw new ArgumentNullException (nameof (looper));
		}

		public Looper Looper {
			get { return looper; }
		}

		public bool Post (Action action)
		{
			return looper.Enqueue (action);
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			if (delayMillis <= 0)
				return Post (action);
			Task.Delay (TimeSpan.FromMilliseconds (delayMillis)).ContinueWith (t => looper.Enqueue (action));
			return true;
		}
	}
}

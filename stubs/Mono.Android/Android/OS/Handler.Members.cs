// Stand-in for the Android runtime (Mono.Android): posting work to a looper through a Handler.
using System;
using System.Threading.Tasks;

namespace Android.OS
{
	public partial class Handler
	{
		Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper ?? throw new ArgumentNullException (nameof (looper));
		}

		public bool Post (Action action)
		{
			return looper.Enqueue (action);
		}
	}
}

// Stand-in for the Android runtime (Mono.Android): android.os.Looper, a thread's message loop.
// Prepare gives the calling thread a looper with its own queue, Loop runs that queue for good.
// The main thread's looper is prepared once per process (PrepareMainLooper); its loop is the UI
// thread's own loop, so work sent to it is handed to that thread through the dispatcher the
// process start installs (UseDispatcher).
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		[ThreadStatic]
		static Looper current;
		static Looper main;
		static readonly HashSet<Thread> looping = new HashSet<Thread> ();

		readonly object gate = new object ();
		readonly Queue<Action> queue = new Queue<Action> ();
		Action<Action> dispatcher;

		Looper ()
		{
			Thread = Thread.CurrentThread;
		}

		public Thread Thread { get; }

		public static Looper MainLooper {
			get { return main; }
		}

		public static Looper MyLooper ()
		{
			return current;
		}

		public static void Prepare ()
		{
			if (current != null)
				throw new Java.Lang.RuntimeException ("Only one Looper may be created per thread");
			current = new Looper ();
		}

		public static void PrepareMainLooper ()
		{
			Prepare ();
			lock (typeof (Looper)) {
				if (main != null)
					throw new Java.Lang.IllegalStateException ("The main Looper has already been prepared.");
				main = current;
			}
		}

		/// <summary>
		/// Stand-in only: the thread of this looper runs its loop elsewhere (the UI thread loop of
		/// the platform); messages for it are given to post, which queues them on that thread.
		/// </summary>
		public void UseDispatcher (Action<Action> post)
		{
			lock (gate) {
				dispatcher = post;
				while (queue.Count > 0)
					post (queue.Dequeue ());
			}
		}

		/// <summary>Runs the calling thread's queue; as on a device, it does not return.</summary>
		public static void Loop ()
		{
			var me = current;
			if (me == null)
				throw new Java.Lang.RuntimeException ("No Looper; Looper.prepare() wasn't called on this thread.");
			lock (looping)
				looping.Add (Thread.CurrentThread);
			try {
				while (true) {
					Action next;
					lock (me.gate) {
						while (me.queue.Count == 0)
							Monitor.Wait (me.gate);
						next = me.queue.Dequeue ();
					}
					next ();
				}
			} finally {
				lock (looping)
					looping.Remove (Thread.CurrentThread);
			}
		}

		/// <summary>Stand-in only: the thread runs a looper's loop, waiting for messages rather than doing work of its own.</summary>
		public static bool IsLooping (Thread thread)
		{
			lock (looping)
				return looping.Contains (thread);
		}

		public bool IsCurrentThread {
			get { return Thread == Thread.CurrentThread; }
		}

		internal bool Enqueue (Action action)
		{
			lock (gate) {
				if (dispatcher != null) {
					dispatcher (action);
					return true;
				}
				queue.Enqueue (action);
				Monitor.PulseAll (gate);
				return true;
			}
		}
	}
}

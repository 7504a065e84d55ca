// Stand-in for Xamarin.Forms' Android platform: lets the UI thread tell "waiting for the user"
// from "waiting for a reply". It counts the HTTP requests in flight (e.g. the service calls) from
// the System.Net.Http diagnostic events, so WaitIdle does not report idle while one is out, and,
// from the TPL's own events, the server calls (the WCF client's Begin/End pairs through
// TaskFactory.FromAsync) and the thread-pool work (Task.Run) that the UI thread awaits, from the
// await until the UI thread takes up the result: the reply's processing on a pool thread is not
// mistaken for quiet, however long a busy machine makes it. It also counts the work the UI thread
// hands to the pool without awaiting it (a receipt printed in the background) until it ends, or
// until its thread turns into a looper thread that waits for messages.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Tracing;
using System.Linq;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
    static class HttpRequestWatch
    {
        static int s_inFlight;
        static int s_started;

        static AwaitListener s_awaits;

        public static int InFlight => Volatile.Read(ref s_inFlight);

        /// <summary>Server calls and pool work awaited on the UI thread whose continuation has not run yet.</summary>
        public static int AwaitedOnUiThread => s_awaits?.Count ?? 0;

        /// <summary>Pool work (new Task, Task.Run) started on the UI thread that is still at work.</summary>
        public static int StartedOnUiThread => s_awaits?.Started ?? 0;

        public static void Start()
        {
            if (Interlocked.Exchange(ref s_started, 1) == 1)
                return;
            DiagnosticListener.AllListeners.Subscribe(new ListenerObserver());
            s_awaits = new AwaitListener();
        }

        class AwaitListener : EventListener
        {
            // tasks that finish by themselves (a server call, pool work), while they run
            readonly HashSet<int> running = new HashSet<int>();
            // those of them the UI thread awaits, until its continuation runs
            readonly HashSet<int> awaited = new HashSet<int>();
            // pool work the UI thread started, until it ends, with the thread it runs on
            readonly Dictionary<int, Thread> started = new Dictionary<int, Thread>();

            public int Count
            {
                get { lock (running) return awaited.Count; }
            }

            public int Started
            {
                get { lock (running) return started.Values.Count(t => t == null || !global::Android.OS.Looper.IsLooping(t)); }
            }

            protected override void OnEventSourceCreated(EventSource source)
            {
                if (source.Name == "System.Threading.Tasks.TplEventSource")
                    EnableEvents(source, EventLevel.Verbose, (EventKeywords)(0x2 | 0x8)); // Tasks, AsyncCausalityOperation
            }

            protected override void OnEventWritten(EventWrittenEventArgs e)
            {
                lock (running)
                {
                    switch (e.EventName)
                    {
                        case "TraceOperationBegin":
                            var name = (string)e.Payload[1];
                            if (name.StartsWith("TaskFactory.FromAsync") || name.StartsWith("Task: ") || name == "Task.Unwrap")
                                running.Add((int)e.Payload[0]);
                            if (name.StartsWith("Task: ") && UiThread.IsUiThread)
                                started[(int)e.Payload[0]] = null;
                            break;
                        case "TaskStarted":
                            if (started.ContainsKey((int)e.Payload[2]))
                                started[(int)e.Payload[2]] = Thread.CurrentThread;
                            break;
                        case "TraceOperationEnd":
                            running.Remove((int)e.Payload[0]);
                            started.Remove((int)e.Payload[0]);
                            break;
                        case "TaskWaitBegin": // an await (behaviour 2), not a blocking wait
                            if (UiThread.IsUiThread && Convert.ToInt32(e.Payload[3]) == 2 && running.Contains((int)e.Payload[2]))
                                awaited.Add((int)e.Payload[2]);
                            break;
                        case "TaskWaitEnd":
                            awaited.Remove((int)e.Payload[2]);
                            break;
                    }
                }
            }
        }

        class ListenerObserver : IObserver<DiagnosticListener>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                    listener.Subscribe(new EventObserver(), (name, a, b) => true);
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
        }

        class EventObserver : IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(KeyValuePair<string, object> value)
            {
                if (value.Key == "System.Net.Http.HttpRequestOut.Start")
                    Interlocked.Increment(ref s_inFlight);
                else if (value.Key == "System.Net.Http.HttpRequestOut.Stop")
                    Interlocked.Decrement(ref s_inFlight);
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
        }
    }
}

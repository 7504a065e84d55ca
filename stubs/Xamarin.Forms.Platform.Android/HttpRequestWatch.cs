// Stand-in for Xamarin.Forms' Android platform: lets the UI thread tell "waiting for the user"
// from "waiting for a reply". It counts the HTTP requests in flight (e.g. the service calls) from
// the System.Net.Http diagnostic events, so WaitIdle does not report idle while one is out.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Xamarin.Forms.Platform.Android
{
    static class HttpRequestWatch
    {
        static int s_inFlight;
        static int s_started;

        public static int InFlight => Volatile.Read(ref s_inFlight);

        public static void Start()
        {
            if (Interlocked.Exchange(ref s_started, 1) == 1)
                return;
            DiagnosticListener.AllListeners.Subscribe(new ListenerObserver());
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

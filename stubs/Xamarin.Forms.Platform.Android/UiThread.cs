// Stand-in for Xamarin.Forms' Android platform: the Android main (UI) thread with its looper.
// One dedicated thread runs queued work items in order and due timers; its SynchronizationContext
// sends await continuations back to it. Callers outside it post or invoke work and can wait until
// it is idle.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Forms.Platform.Android
{
    public static class UiThread
    {
        class Timer
        {
            public long Due;
            public TimeSpan Interval;
            public Func<bool> Callback;
        }

        static readonly object s_lock = new object();
        static readonly Queue<Action> s_queue = new Queue<Action>();
        static readonly List<Timer> s_timers = new List<Timer>();
        static readonly Stopwatch s_clock = Stopwatch.StartNew();
        static Thread s_thread;
        static bool s_busy;
        static long s_lastActivity;
        static int s_outstanding;

        /// <summary>
        /// Raised on the UI thread for an exception a work item, timer or async void method let
        /// escape. Android would end the app here; the stand-in writes it to standard error and
        /// goes on.
        /// </summary>
        public static event EventHandler<Exception> UnhandledException;

        public static bool IsUiThread => s_thread != null && Thread.CurrentThread == s_thread;

        /// <summary>
        /// Number of async void methods started on the UI thread that have not finished yet
        /// (command handlers, event handlers, OnAppearing overrides).
        /// </summary>
        public static int OutstandingOperations => Volatile.Read(ref s_outstanding);

        /// <summary>
        /// Starts the UI thread once; later calls do nothing.
        /// </summary>
        public static void Start()
        {
            lock (s_lock)
            {
                if (s_thread != null)
                    return;
                HttpRequestWatch.Start();
                s_thread = new Thread(Loop) { IsBackground = true, Name = "UI thread" };
                s_thread.Start();
            }
        }

        /// <summary>
        /// Queues an action to run on the UI thread after the work already queued.
        /// </summary>
        public static void Post(Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            Start();
            lock (s_lock)
            {
                s_queue.Enqueue(action);
                s_lastActivity = s_clock.ElapsedMilliseconds;
                Monitor.PulseAll(s_lock);
            }
        }

        /// <summary>
        /// Runs an action on the UI thread and waits for it; an exception it throws is rethrown to
        /// the caller. Called on the UI thread it runs at once.
        /// </summary>
        public static void Invoke(Action action)
        {
            Invoke<object>(() =>
            {
                action();
                return null;
            });
        }

        public static T Invoke<T>(Func<T> func)
        {
            if (IsUiThread)
                return func();
            T result = default(T);
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try
                    {
                        result = func();
                    }
                    catch (Exception ex)
                    {
                        error = ExceptionDispatchInfo.Capture(ex);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            error?.Throw();
            return result;
        }

        /// <summary>
        /// Runs callback on the UI thread every interval for as long as it returns true.
        /// </summary>
        public static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            if (callback == null)
                throw new ArgumentNullException(nameof(callback));
            Start();
            lock (s_lock)
            {
                s_timers.Add(new Timer { Due = s_clock.ElapsedMilliseconds + (long)interval.TotalMilliseconds, Interval = interval, Callback = callback });
                Monitor.PulseAll(s_lock);
            }
        }

        /// <summary>
        /// Work the UI thread handed to the thread pool without awaiting it (new Task, Task.Run)
        /// that has not ended yet.
        /// </summary>
        public static int BackgroundWork => HttpRequestWatch.StartedOnUiThread;

        /// <summary>
        /// Waits until the UI thread is idle: nothing queued, nothing running, no timer due, no
        /// HTTP request in flight, no server call or pool work it awaits, and no new work for a short quiet time (20 ms). While async void
        /// methods are still pending and no dialog waits for an answer, it also waits until the
        /// thread pool has been quiet for 100 ms, so that other background work can post its
        /// result first (a plain Task.Delay is not seen), or, as the pool is never quiet that long
        /// when something in the process polls about every 100 ms (the test host watching its
        /// parent process does), until the UI thread has been quiet for 1.5 s. Returns false on
        /// timeout (default 30 s).
        /// Must not be called on the UI thread.
        /// </summary>
        public static bool WaitIdle(TimeSpan? timeout = null)
        {
            if (IsUiThread)
                throw new InvalidOperationException("WaitIdle cannot be called on the UI thread");
            // an empty work item, so that an application or main page set from another thread is
            // taken up (made to appear) before the UI thread counts as idle
            Post(() => { });
            long deadline = s_clock.ElapsedMilliseconds + (long)(timeout ?? TimeSpan.FromSeconds(30)).TotalMilliseconds;
            long poolCount = ThreadPool.CompletedWorkItemCount;
            long poolQuietSince = s_clock.ElapsedMilliseconds;
            lock (s_lock)
            {
                while (true)
                {
                    long now = s_clock.ElapsedMilliseconds;
                    long pool = ThreadPool.CompletedWorkItemCount;
                    if (pool != poolCount)
                    {
                        poolCount = pool;
                        poolQuietSince = now;
                    }
                    bool quietQueue = s_queue.Count == 0 && !s_busy && !TimerDue(now) && HttpRequestWatch.InFlight == 0 && HttpRequestWatch.AwaitedOnUiThread == 0;
                    if (quietQueue)
                    {
                        long quietFor = now - s_lastActivity;
                        if (OutstandingOperations == 0 || Dialogs.Current != null)
                        {
                            if (quietFor >= 20)
                                return true;
                        }
                        else if (quietFor >= 100 && (now - poolQuietSince >= 100 || quietFor >= 1500))
                        {
                            return true;
                        }
                    }
                    if (now >= deadline)
                        return false;
                    Monitor.Wait(s_lock, 10);
                }
            }
        }

        static bool TimerDue(long now)
        {
            foreach (var timer in s_timers)
                if (timer.Due <= now)
                    return true;
            return false;
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiSynchronizationContext());
            while (true)
            {
                Action work = null;
                Timer timer = null;
                lock (s_lock)
                {
                    while (true)
                    {
                        if (s_queue.Count > 0)
                        {
                            work = s_queue.Dequeue();
                            break;
                        }
                        long now = s_clock.ElapsedMilliseconds;
                        long wait = Timeout.Infinite;
                        foreach (var t in s_timers)
                        {
                            if (t.Due <= now && (timer == null || t.Due < timer.Due))
                                timer = t;
                            else if (t.Due > now && (wait == Timeout.Infinite || t.Due - now < wait))
                                wait = t.Due - now;
                        }
                        if (timer != null)
                        {
                            s_timers.Remove(timer);
                            break;
                        }
                        Monitor.Wait(s_lock, (int)wait);
                    }
                    s_busy = true;
                }

                try
                {
                    if (work != null)
                    {
                        work();
                    }
                    else if (timer.Callback())
                    {
                        lock (s_lock)
                        {
                            timer.Due = s_clock.ElapsedMilliseconds + (long)timer.Interval.TotalMilliseconds;
                            s_timers.Add(timer);
                        }
                    }
                    PageLifecycle.Sync();
                }
                catch (Exception ex)
                {
                    Report(ex);
                }

                lock (s_lock)
                {
                    s_busy = false;
                    if (work != null)
                        s_lastActivity = s_clock.ElapsedMilliseconds;
                    Monitor.PulseAll(s_lock);
                }
            }
        }

        static void Report(Exception ex)
        {
            Console.Error.WriteLine("[UI thread] unhandled exception: " + ex);
            try
            {
                UnhandledException?.Invoke(null, ex);
            }
            catch (Exception inner)
            {
                Console.Error.WriteLine("[UI thread] UnhandledException handler failed: " + inner.Message);
            }
        }

        class UiSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
                UiThread.Post(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                UiThread.Invoke(() => d(state));
            }

            public override void OperationStarted()
            {
                Interlocked.Increment(ref s_outstanding);
            }

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref s_outstanding);
                lock (s_lock)
                    Monitor.PulseAll(s_lock);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}

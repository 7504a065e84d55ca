// Stand-in for the Android runtime (Mono.Android): android.app.Application, the process's
// application object (Application.Context) and its activity lifecycle callbacks.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks> ();

		public Application ()
		{
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The application context of the process.</summary>
		public static Context Context {
			get { return ActivityThread.CurrentApplication; }
		}

		public virtual void OnCreate ()
		{
		}

		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback)
		{
			lock (callbacks)
				callbacks.Add (callback);
		}

		public void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback)
		{
			lock (callbacks)
				callbacks.Remove (callback);
		}

		IActivityLifecycleCallbacks[] Callbacks ()
		{
			lock (callbacks)
				return callbacks.ToArray ();
		}

		internal void DispatchActivityCreated (Activity activity, Bundle savedInstanceState)
		{
			foreach (var c in Callbacks ())
				c.OnActivityCreated (activity, savedInstanceState);
		}

		internal void DispatchActivityStarted (Activity activity)
		{
			foreach (var c in Callbacks ())
				c.OnActivityStarted (activity);
		}

		internal void DispatchActivityResumed (Activity activity)
		{
			foreach (var c in Callbacks ())
				c.OnActivityResumed (activity);
		}

		internal void DispatchActivityPaused (Activity activity)
		{
			foreach (var c in Callbacks ())
				c.OnActivityPaused (activity);
		}

		internal void DispatchActivityStopped (Activity activity)
		{
			foreach (var c in Callbacks ())
				c.OnActivityStopped (activity);
		}

		internal void DispatchActivityDestroyed (Activity activity)
		{
			foreach (var c in Callbacks ())
				c.OnActivityDestroyed (activity);
		}

		[Register ("android/app/Application$ActivityLifecycleCallbacks", DoNotGenerateAcw = true)]
		public partial interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);

			void OnActivityStarted (Activity activity);

			void OnActivityResumed (Activity activity);

			void OnActivityPaused (Activity activity);

			void OnActivityStopped (Activity activity);

			void OnActivityDestroyed (Activity activity);
		}
	}
}

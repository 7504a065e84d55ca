// Stand-in for the Android runtime (Mono.Android): the activity side of android.app.Activity. The
// system (ActivityThread) creates the activity, attaches it to the application and its intent and
// calls the lifecycle through Perform*; each On* of this base class must be called by an override
// (SuperNotCalledException otherwise, as on a device) and tells the application's lifecycle
// callbacks. Back finishes the activity; Finish / FinishAffinity end it (or its whole task).
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public partial class Activity
	{
		Window window;
		View contentView;
		bool superCalled;

		public Application Application { get; private set; }

		public Intent Intent { get; set; }

		public virtual Window Window {
			get { return window ?? (window = new Window ()); }
		}

		public bool IsFinishing { get; internal set; }

		public bool IsDestroyed { get; internal set; }

		/// <summary>Where the activity is in its lifecycle (stand-in bookkeeping).</summary>
		public ActivityState State { get; internal set; }

		internal void Attach (Application application, Intent intent)
		{
			Application = application;
			Intent = intent;
		}

		// ---- lifecycle the subclasses override ---------------------------------------------

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
			superCalled = true;
			Application?.DispatchActivityCreated (this, savedInstanceState);
		}

		protected virtual void OnStart ()
		{
			superCalled = true;
			Application?.DispatchActivityStarted (this);
		}

		protected virtual void OnResume ()
		{
			superCalled = true;
			Application?.DispatchActivityResumed (this);
		}

		protected virtual void OnPause ()
		{
			superCalled = true;
			Application?.DispatchActivityPaused (this);
		}

		protected virtual void OnStop ()
		{
			superCalled = true;
			Application?.DispatchActivityStopped (this);
		}

		protected virtual void OnDestroy ()
		{
			superCalled = true;
			Application?.DispatchActivityDestroyed (this);
		}

		protected virtual void OnNewIntent (Intent intent)
		{
		}

		/// <summary>The back key: the default finishes the activity.</summary>
		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults)
		{
		}

		public virtual bool OnOptionsItemSelected (IMenuItem item)
		{
			return false;
		}

		// ---- calls the activity makes -------------------------------------------------------

		public virtual void Finish ()
		{
			ActivityThread.Finish (this);
		}

		/// <summary>Finishes this activity and every activity below it in its task.</summary>
		public virtual void FinishAffinity ()
		{
			ActivityThread.FinishAffinity (this);
		}

		public virtual T FindViewById<T> (int id) where T : View
		{
			return contentView?.FindViewById<T> (id);
		}

		// ---- driven by the system -----------------------------------------------------------

		void Perform (string name, Action call)
		{
			superCalled = false;
			call ();
			if (!superCalled)
				throw new SuperNotCalledException ("Activity " + GetType ().FullName + " did not call through to super." + name + "()");
		}

		internal void PerformCreate (Bundle savedInstanceState)
		{
			Perform ("onCreate", () => OnCreate (savedInstanceState));
			State = ActivityState.Created;
		}

		internal void PerformStart ()
		{
			Perform ("onStart", OnStart);
			State = ActivityState.Started;
		}

		internal void PerformResume ()
		{
			Perform ("onResume", OnResume);
			State = ActivityState.Resumed;
		}

		internal void PerformPause ()
		{
			Perform ("onPause", OnPause);
			State = ActivityState.Paused;
		}

		internal void PerformStop ()
		{
			Perform ("onStop", OnStop);
			State = ActivityState.Stopped;
		}

		internal void PerformDestroy ()
		{
			Perform ("onDestroy", OnDestroy);
			State = ActivityState.Destroyed;
			IsDestroyed = true;
		}

		internal void PerformNewIntent (Intent intent)
		{
			Intent = intent;
			OnNewIntent (intent);
		}
	}

	public enum ActivityState
	{
		Initialized,
		Created,
		Started,
		Resumed,
		Paused,
		Stopped,
		Destroyed,
	}

	[Android.Runtime.Register ("android/app/SuperNotCalledException", DoNotGenerateAcw = true)]
	public partial class SuperNotCalledException : Android.Util.AndroidRuntimeException
	{
		public SuperNotCalledException (string message) : base (message)
		{
		}
	}
}

// Stand-in for the Android runtime (Mono.Android): the system's side of an app process (Android's
// ActivityThread and activity manager). It installs the package from its AndroidManifest.xml,
// creates the Application, starts activities from intents and runs their lifecycle (pause the one
// below, create/start/resume the new one, stop the covered one; finish = pause, resume the one
// below, stop, destroy), keeps the task's activity stack, delivers broadcasts to registered
// receivers and hands out the system services. All of it happens on the main thread: requests
// made through a Context are posted to the main looper, as on a device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
	public static class ActivityThread
	{
		const string AndroidNs = "http://schemas.android.com/apk/res/android";

		sealed class Registration
		{
			public Context Context;
			public BroadcastReceiver Receiver;
			public IntentFilter Filter;
		}

		static readonly object gate = new object ();
		static readonly List<Activity> activities = new List<Activity> ();
		static readonly List<Registration> receivers = new List<Registration> ();
		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();

		/// <summary>The installed package (from its manifest); null before Install.</summary>
		public static InstalledPackage Package { get; private set; }

		public static Application CurrentApplication { get; private set; }

		internal static PackageManager PackageManager { get; } = new PackageManager ();

		internal static ContentResolver ContentResolver { get; } = new ContentResolver ();

		/// <summary>Raised on the main thread when an intent no activity of the app handles is started (it goes to another app).</summary>
		public static event Action<Intent> ExternalActivityStarted;

		/// <summary>Raised on the main thread after each lifecycle step: the activity and the step ("onCreate", "onResume"...).</summary>
		public static event Action<Activity, string> LifecycleStep;

		/// <summary>Raised on the main thread when the last activity of the task is destroyed.</summary>
		public static event Action TaskEmptied;

		/// <summary>The task's activities, bottom first.</summary>
		public static IReadOnlyList<Activity> Activities {
			get {
				lock (gate)
					return activities.ToArray ();
			}
		}

		/// <summary>The activity on top of the task (the one the user sees), or null.</summary>
		public static Activity Top {
			get {
				lock (gate)
					return activities.LastOrDefault ();
			}
		}

		// ---- the package and the process ----------------------------------------------------

		/// <summary>Reads the package's AndroidManifest.xml (package, versionCode, versionName, label).</summary>
		public static InstalledPackage Install (string manifestPath)
		{
			var doc = XDocument.Load (manifestPath);
			var manifest = doc.Root;
			XNamespace android = AndroidNs;
			var package = new InstalledPackage {
				PackageName = (string) manifest.Attribute ("package") ?? throw new InvalidDataException ("AndroidManifest.xml has no package"),
				VersionName = (string) manifest.Attribute (android + "versionName"),
				LongVersionCode = long.Parse ((string) manifest.Attribute (android + "versionCode") ?? "1"),
				Label = (string) manifest.Element ("application")?.Attribute (android + "label"),
			};
			Package = package;
			return package;
		}

		/// <summary>
		/// Creates the process's Application and calls its OnCreate, once per process (a later
		/// launch in the same process is a warm start that keeps it). Must run on the main thread.
		/// </summary>
		public static void BindApplication (Type applicationType = null)
		{
			CheckMainThread ();
			if (CurrentApplication != null)
				return;
			var app = (Application) Activator.CreateInstance (applicationType ?? typeof (Application));
			CurrentApplication = app;
			app.OnCreate ();
		}

		/// <summary>The activity class the launcher starts: [Activity(MainLauncher = true)] in the app assembly.</summary>
		public static Type FindLauncherActivity (Assembly appAssembly)
		{
			return appAssembly.GetTypes ()
				.Where (t => typeof (Activity).IsAssignableFrom (t) && !t.IsAbstract)
				.FirstOrDefault (t => t.GetCustomAttribute<ActivityAttribute> (false)?.MainLauncher == true);
		}

		/// <summary>The launcher's tap on the app icon: ACTION_MAIN for the launcher activity, on the main thread.</summary>
		public static void StartLauncher (Type launcherActivity)
		{
			var intent = new Intent (Intent.ActionMain) { ComponentType = launcherActivity };
			intent.AddFlags (ActivityFlags.NewTask);
			Post (() => Launch (intent));
		}

		// ---- activities -------------------------------------------------------------------

		internal static void StartActivity (Context from, Intent intent)
		{
			if (intent == null)
				throw new ArgumentNullException (nameof (intent));
			Post (() => Launch (intent));
		}

		static void Launch (Intent intent)
		{
			BindApplication ();
			var type = intent.ComponentType;
			if (type == null || !typeof (Activity).IsAssignableFrom (type)) {
				Console.WriteLine ("[Intent] " + intent);
				ExternalActivityStarted?.Invoke (intent);
				return;
			}

			var below = Top;
			var attribute = type.GetCustomAttribute<ActivityAttribute> (false);
			if (below != null && below.GetType () == type && attribute?.LaunchMode == LaunchMode.SingleTop) {
				below.PerformNewIntent (intent);
				return;
			}

			if (below != null && below.State == ActivityState.Resumed)
				Step (below, "onPause", below.PerformPause);

			var activity = (Activity) Activator.CreateInstance (type);
			activity.Attach (CurrentApplication, intent);
			lock (gate)
				activities.Add (activity);
			Step (activity, "onCreate", () => activity.PerformCreate (null));
			if (activity.IsFinishing) {
				Remove (activity);
				Step (activity, "onDestroy", activity.PerformDestroy);
				if (below != null && !below.IsFinishing)
					Resume (below);
				return;
			}
			Step (activity, "onStart", activity.PerformStart);
			Step (activity, "onResume", activity.PerformResume);

			if (below != null && !below.IsFinishing) {
				Step (below, "onStop", below.PerformStop);
				if (below.GetType ().GetCustomAttribute<ActivityAttribute> (false)?.NoHistory == true)
					Finish (below);
			}
		}

		static void Resume (Activity activity)
		{
			if (activity.State == ActivityState.Stopped)
				Step (activity, "onStart", activity.PerformStart);
			if (activity.State != ActivityState.Resumed)
				Step (activity, "onResume", activity.PerformResume);
		}

		internal static void Finish (Activity activity)
		{
			if (activity.IsFinishing)
				return;
			activity.IsFinishing = true;
			// An activity finishing inside its OnCreate is ended by Launch.
			if (activity.State == ActivityState.Initialized)
				return;
			Post (() => End (activity));
		}

		internal static void FinishAffinity (Activity activity)
		{
			foreach (var a in Activities.Reverse ()) {
				Finish (a);
				if (a == activity)
					break;
			}
		}

		static void End (Activity activity)
		{
			if (activity.IsDestroyed || !Activities.Contains (activity))
				return;
			bool wasTop = Top == activity;
			if (activity.State == ActivityState.Resumed)
				Step (activity, "onPause", activity.PerformPause);
			Remove (activity);
			if (wasTop) {
				var next = Top;
				if (next != null && !next.IsFinishing)
					Resume (next);
			}
			if (activity.State != ActivityState.Stopped && activity.State != ActivityState.Created)
				Step (activity, "onStop", activity.PerformStop);
			Step (activity, "onDestroy", activity.PerformDestroy);
			if (Top == null)
				TaskEmptied?.Invoke ();
		}

		static void Remove (Activity activity)
		{
			lock (gate)
				activities.Remove (activity);
		}

		/// <summary>The back key, delivered to the activity on top. Must run on the main thread.</summary>
		public static void BackPressed ()
		{
			CheckMainThread ();
			Top?.OnBackPressed ();
		}

		/// <summary>
		/// The system ends the task (the user swipes the app away): every activity, top first, is
		/// paused, stopped and destroyed. Must run on the main thread.
		/// </summary>
		public static void DestroyAll ()
		{
			CheckMainThread ();
			foreach (var activity in Activities.Reverse ()) {
				activity.IsFinishing = true;
				if (activity.State == ActivityState.Resumed)
					Step (activity, "onPause", activity.PerformPause);
				if (activity.State == ActivityState.Paused || activity.State == ActivityState.Started)
					Step (activity, "onStop", activity.PerformStop);
				Remove (activity);
				Step (activity, "onDestroy", activity.PerformDestroy);
			}
			TaskEmptied?.Invoke ();
		}

		static void Step (Activity activity, string name, Action step)
		{
			step ();
			LifecycleStep?.Invoke (activity, name);
		}

		// ---- broadcasts ---------------------------------------------------------------------

		internal static void RegisterReceiver (Context context, BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (gate)
				receivers.Add (new Registration { Context = context, Receiver = receiver, Filter = filter });
		}

		internal static void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (gate) {
				if (receivers.RemoveAll (r => r.Receiver == receiver) == 0)
					throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
			}
		}

		/// <summary>Whether a registered receiver listens for the action.</summary>
		public static bool HasReceiver (string action)
		{
			lock (gate)
				return receivers.Any (r => r.Filter.HasAction (action));
		}

		internal static void SendBroadcast (Intent intent)
		{
			Registration[] matching;
			lock (gate)
				matching = receivers.Where (r => r.Filter.HasAction (intent.Action)).ToArray ();
			foreach (var r in matching)
				Post (() => r.Receiver.OnReceive (r.Context, intent));
		}

		// ---- system services ----------------------------------------------------------------

		internal static Java.Lang.Object GetSystemService (string name)
		{
			lock (gate) {
				if (services.TryGetValue (name, out var service))
					return service;
				switch (name) {
				case Context.NotificationService:
					service = new NotificationManager ();
					break;
				case Context.FingerprintService:
					service = new Android.Hardware.Fingerprints.FingerprintManager ();
					break;
				default:
					return null;
				}
				services.Add (name, service);
				return service;
			}
		}

		// ---- the main thread ----------------------------------------------------------------

		static Handler mainHandler;

		static void Post (Action action)
		{
			var main = Looper.MainLooper ?? throw new Java.Lang.IllegalStateException ("The main looper is not prepared");
			lock (gate) {
				if (mainHandler == null)
					mainHandler = new Handler (main);
			}
			mainHandler.Post (action);
		}

		static void CheckMainThread ()
		{
			var main = Looper.MainLooper;
			if (main == null || !main.IsCurrentThread)
				throw new Android.Util.AndroidRuntimeException ("Not on the main thread");
		}
	}

	/// <summary>What the manifest says of the installed package.</summary>
	public sealed class InstalledPackage
	{
		public string PackageName { get; set; }

		public string VersionName { get; set; }

		public long LongVersionCode { get; set; }

		public string Label { get; set; }
	}
}

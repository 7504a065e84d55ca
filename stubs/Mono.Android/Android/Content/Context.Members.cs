// Stand-in for the Android runtime (Mono.Android): the members of android.content.Context the app
// calls. Every context of the process (the application, its activities) belongs to the one installed
// package, so they answer from ActivityThread: the package's name and manager, its content
// resolver and resources, activity starts, broadcasts and system services.
using System;
using Android.App;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string NotificationService = "notification";
		public const string FingerprintService = "fingerprint";

		/// <summary>The application's context (the Application object).</summary>
		public virtual Context ApplicationContext {
			get { return ActivityThread.CurrentApplication; }
		}

		public virtual string PackageName {
			get { return ActivityThread.Package?.PackageName; }
		}

		public virtual Android.Content.PM.PackageManager PackageManager {
			get { return ActivityThread.PackageManager; }
		}

		public virtual ContentResolver ContentResolver {
			get { return ActivityThread.ContentResolver; }
		}

		/// <summary>
		/// Starts the activity the intent names (its class), or hands an intent without one (e.g.
		/// ACTION_VIEW of a web address) to another app. The start happens on the main thread after
		/// the current work, as on a device.
		/// </summary>
		public virtual void StartActivity (Intent intent)
		{
			ActivityThread.StartActivity (this, intent);
		}

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			ActivityThread.RegisterReceiver (this, receiver, filter);
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			ActivityThread.UnregisterReceiver (receiver);
		}

		/// <summary>Delivers the intent to every registered receiver whose filter matches, on the main thread.</summary>
		public virtual void SendBroadcast (Intent intent)
		{
			ActivityThread.SendBroadcast (intent);
		}

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			return ActivityThread.GetSystemService (name);
		}
	}
}

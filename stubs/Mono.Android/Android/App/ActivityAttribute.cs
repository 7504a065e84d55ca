// Stand-in for the Android runtime (Mono.Android): Android.App.ActivityAttribute, the activity's
// manifest entry (<activity>), written as an attribute on the activity class.
using System;
using Android.Content.PM;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public ActivityAttribute ()
		{
		}

		public string Label { get; set; }

		public string Icon { get; set; }

		public string Theme { get; set; }

		/// <summary>The activity the launcher starts (intent-filter MAIN / LAUNCHER).</summary>
		public bool MainLauncher { get; set; }

		/// <summary>The activity is finished as soon as another one is started over it.</summary>
		public bool NoHistory { get; set; }

		public ConfigChanges ConfigurationChanges { get; set; }

		public LaunchMode LaunchMode { get; set; }
	}
}

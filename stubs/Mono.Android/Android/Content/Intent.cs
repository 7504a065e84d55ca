// Stand-in for the Android runtime (Mono.Android): android.content.Intent, IntentFilter and the
// activity flags: an action, the activity class it names (explicit intent), a data URI and extras.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";

		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		/// <summary>An explicit intent for the activity (or other component) class type.</summary>
		public Intent (Context packageContext, Type type)
		{
			ComponentType = type;
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public virtual string Action { get; set; }

		public virtual Android.Net.Uri Data { get; set; }

		public virtual ActivityFlags Flags { get; set; }

		/// <summary>The managed class the intent names; null for an implicit intent.</summary>
		public Type ComponentType { get; set; }

		public virtual Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public virtual Intent PutExtra (string name, string value)
		{
			extras [name] = value;
			return this;
		}

		public virtual Intent PutExtra (string name, Android.OS.IParcelable value)
		{
			extras [name] = value;
			return this;
		}

		public virtual string GetStringExtra (string name)
		{
			return extras.TryGetValue (name, out var value) ? value as string : null;
		}

		public virtual Java.Lang.Object GetParcelableExtra (string name)
		{
			return extras.TryGetValue (name, out var value) ? value as Java.Lang.Object : null;
		}

		public override string ToString ()
		{
			var target = ComponentType != null ? " cmp=" + ComponentType.FullName : "";
			var data = Data != null ? " dat=" + Data : "";
			return "Intent { act=" + (Action ?? "") + data + target + " }";
		}
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public partial class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter (string action)
		{
			actions.Add (action);
		}

		public void AddAction (string action)
		{
			actions.Add (action);
		}

		public virtual bool HasAction (string action)
		{
			return action != null && actions.Contains (action);
		}
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 268435456,
	}
}

// Stand-in for the Android runtime (Mono.Android): android.app.NotificationManager and
// NotificationChannel. The manager keeps the channels the app creates.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public partial class NotificationManager : Java.Lang.Object
	{
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();

		internal NotificationManager ()
		{
		}

		public void CreateNotificationChannel (NotificationChannel channel)
		{
			// A channel whose Id is already stored is replaced whole here, importance included;
			// Android keeps an existing channel's importance.
			lock (channels)
				channels [channel.Id] = channel;
		}
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed partial class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
			Importance = importance;
		}

		public string Id { get; }

		public string Name { get; }

		public NotificationImportance Importance { get; }

		public string Description { get; set; }
	}

	public enum NotificationImportance
	{
		High = 4,
	}
}

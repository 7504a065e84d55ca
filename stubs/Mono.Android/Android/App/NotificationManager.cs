// Stand-in for the Android runtime (Mono.Android): android.app.NotificationManager,
// NotificationChannel and Notification(.Builder). A notification posted to a channel that exists
// is shown: written to standard output ("[Notification] title: text") and kept (Posted). On
// Android 8+ a notification for a channel that was never created is dropped.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public partial class NotificationManager : Java.Lang.Object
	{
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();
		readonly List<Notification> posted = new List<Notification> ();

		internal NotificationManager ()
		{
		}

		public IReadOnlyList<NotificationChannel> NotificationChannels {
			get {
				lock (channels)
					return channels.Values.ToArray ();
			}
		}

		public IReadOnlyList<Notification> Posted {
			get {
				lock (posted)
					return posted.ToArray ();
			}
		}

		public void CreateNotificationChannel (NotificationChannel channel)
		{
			lock (channels)
				channels [channel.Id] = channel;
		}

		public NotificationChannel GetNotificationChannel (string channelId)
		{
			lock (channels)
				return channels.TryGetValue (channelId, out var channel) ? channel : null;
		}

		public void Notify (int id, Notification notification)
		{
			if (GetNotificationChannel (notification.ChannelId) == null) {
				Console.Error.WriteLine ("[Notification] no channel \"" + notification.ChannelId + "\": dropped");
				return;
			}
			notification.Id = id;
			lock (posted)
				posted.Add (notification);
			Console.WriteLine ("[Notification] " + notification.Title + ": " + notification.Text);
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
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4,
		Max = 5,
	}

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object
	{
		internal Notification ()
		{
		}

		public string ChannelId { get; internal set; }

		public string Title { get; internal set; }

		public string Text { get; internal set; }

		public int Id { get; internal set; }

		[Register ("android/app/Notification$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification ();

			public Builder (Context context, string channelId)
			{
				notification.ChannelId = channelId;
			}

			public Builder SetContentTitle (string title)
			{
				notification.Title = title;
				return this;
			}

			public Builder SetContentText (string text)
			{
				notification.Text = text;
				return this;
			}

			public Builder SetSmallIcon (int icon)
			{
				return this;
			}

			public Builder SetAutoCancel (bool autoCancel)
			{
				return this;
			}

			public Notification Build ()
			{
				return notification;
			}
		}
	}
}

using System;
using Android.App;
using Android.Content;
using Xamarin.Forms;

[assembly: Dependency(typeof(lanreren.Droid.AndroidNotificationManager))]

namespace lanreren.Droid
{
	/// <summary>
	/// Local notifications in the app's channel; a received one is raised as NotificationReceived.
	/// </summary>
	public class AndroidNotificationManager : INotificationManager
	{
		const string channelId = "default";
		bool channelInitialized;
		int messageId = 0;

		public event EventHandler NotificationReceived;

		static NotificationManager Manager
		{
			get { return (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService); }
		}

		public void Initialize()
		{
			var channel = new NotificationChannel(channelId, "默认", NotificationImportance.Default)
			{
				Description = "本地通知"
			};
			Manager.CreateNotificationChannel(channel);
			channelInitialized = true;
		}

		public int ScheduleNotification(string title, string message)
		{
			if (!channelInitialized)
				Initialize();
			messageId++;
			Notification notification = new Notification.Builder(Android.App.Application.Context, channelId)
				.SetContentTitle(title)
				.SetContentText(message)
				.SetAutoCancel(true)
				.Build();
			Manager.Notify(messageId, notification);
			return messageId;
		}

		public void ReceiveNotification(string title, string message)
		{
			NotificationReceived?.Invoke(null, new NotificationEventArgs { Title = title, Message = message });
		}
	}

	public class NotificationEventArgs : EventArgs
	{
		public string Title { get; set; }

		public string Message { get; set; }
	}
}

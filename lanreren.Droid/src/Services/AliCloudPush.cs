using Android.App;
using Android.Content;
using lanreren;
using Xamarin.Forms;

[assembly: Dependency(typeof(brinobex_pos_mpush.AliCloudPush))]

namespace brinobex_pos_mpush
{
	/// <summary>
	/// Push notifications: the channel the pushed messages are shown in. Registering the device
	/// with the cloud push service is the push SDK's part, which only runs on a phone.
	/// </summary>
	public class AliCloudPush : IAliCloudPush
	{
		public const string ChannelId = "1";

		public void CreateNotificationChannel()
		{
			var manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);
			var channel = new NotificationChannel(ChannelId, "通知", NotificationImportance.High)
			{
				Description = "消息推送"
			};
			manager.CreateNotificationChannel(channel);
		}

		public void InitCloudChannel()
		{
			CreateNotificationChannel();
		}
	}
}

/*
 * Hosts the Xamarin.Forms app on Android. OnCreate first stores payment API objects and an opened,
 * configured printer device in static fields of NetPay and PrintPda, then initializes Forms and
 * its plugins before LoadApplication. Unhandled Android exceptions are packaged with version and
 * device details, uploaded in the background, announced by a toast and marked handled. The toolbar
 * home button and back key run the current page's CustomBackButtonAction when one is set; on
 * modstd.My_MPage the back key must be pressed twice within two seconds to leave.
 */
using Android.App;
using Android.Content.PM;
using Android.Printer.Sdk;
using Android.Runtime;
using Android.Widget;
using Android.OS;
using AndroidX.AppCompat.Widget;
using Com.Alipay.Sdk.App;
using Com.Tencent.MM.Opensdk.Openapi;
using renvilix;
using jalravel;
using selvoro;
using lanreren.Droid.SDK;
using brinobex_pos_mpush;
using welmerio;
using welmerio.PosService;
using brinobex_pos_ScanPda_SDK;
using Plugin.CurrentActivity;
using Rg.Plugins.Popup;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Java.Interop;
using ZXing;

namespace lanreren.Droid
{
	[Activity(Label = "梦想云POS",
		Icon = "@mipmap/icon",
		Theme = "@style/MainTheme",
		MainLauncher = false,
		ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        LaunchMode = LaunchMode.SingleTop)]
	public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
	{
		/// <summary>
		/// Time of the last back press on the main page; null until the first press, read and reset
		/// by OnBackPressed.
		/// </summary>
		public DateTime? lastBackKeyDownTime = null;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// Subscribed first so that failures in the setup steps below also reach the handler.
			AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;

			NetPay.AliPay_Api = new PayTask(this);
			NetPay.WeChatPay_Api = WXAPIFactory.CreateWXAPI(Android.App.Application.Context, "YOUR_WECHAT_APP_ID");
			PrintPda.Print_PosApi = Android.Printer.Sdk.PosFactory.GetPosDevice(this);
			// The printer is opened here and configured by the next three calls; OnDestroy closes
			// it and destroys the factory.
			PrintPda.Print_PosApi.OpenDev();
			PrintPda.Print_PosApi.SetPos();
			PrintPda.Print_PosApi.SetEncode(-1);
			PrintPda.Print_PosApi.SetLanguage(-1);

			this.Window.AddFlags(Android.Views.WindowManagerFlags.TranslucentStatus);

			base.OnCreate(savedInstanceState);

			// Flags must be set before Forms.Init below or they have no effect.
			Xamarin.Forms.Forms.SetFlags("CarouselView_Experimental", "IndicatorView_Experimental", "RadioButton_Experimental");

			CrossCurrentActivity.Current.Init(this, savedInstanceState);
			Xamarin.Essentials.Platform.Init(this, savedInstanceState);//支持 Xamarin.Essentials

			Xamarin.Forms.Forms.Init(this, savedInstanceState);

			//二维码扫描初始化
			ZXing.Net.Mobile.Forms.Android.Platform.Init();
			ZXing.Mobile.MobileBarcodeScanner.Initialize(Application);

			//折线图
			OxyPlot.Xamarin.Forms.Platform.Android.PlotViewRenderer.Init();
			//弹窗控制 
			Rg.Plugins.Popup.Popup.Init(this);

			//提示框
			Acr.UserDialogs.UserDialogs.Init(this);

			// Needs Forms.Init and the plugin initializations above to have run already.
			LoadApplication(new App());

			AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
			// Making the layout's toolbar the action bar routes its home button to
			// OnOptionsItemSelected.
			SetSupportActionBar(toolbar);
		}

		/// <summary>
		/// 抛出系统内部处理的异常-记录到本地
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
		{
			// 打包重要信息
			ExceptionLog log = new ExceptionLog()
			{
				DateTime = DateTime.Now,
				ExpInfo = e.Exception.Message,
				Exception = e.Exception,
				VersionCode = Android.App.Application.Context.PackageManager.GetPackageInfo(Android.App.Application.Context.PackageName, Android.Content.PM.PackageInfoFlags.Activities).LongVersionCode,
				VersionName = Android.App.Application.Context.PackageManager.GetPackageInfo(Android.App.Application.Context.PackageName, Android.Content.PM.PackageInfoFlags.Activities).VersionName,
				Idiom = Xamarin.Essentials.DeviceInfo.Idiom.ToString(),
				FlowDirection = Device.FlowDirection,
				RuntimePlatform = Device.RuntimePlatform,
				Platform_Version = Xamarin.Essentials.DeviceInfo.Platform.ToString() + Xamarin.Essentials.DeviceInfo.VersionString,
				Manufacturer = Xamarin.Essentials.DeviceInfo.Manufacturer,
				Model = Xamarin.Essentials.DeviceInfo.Model
			};

			// Fire-and-forget upload: the whole log object is serialized as JSON into ExpInfo, and
			// the returned reInfo is not examined.
			_ = Task.Run(async () =>
			  {
				  Pos_App_ReInfo reInfo;
				  SaveErrorMsg_Params param = new SaveErrorMsg_Params();
				  modstd.SetBaseParam(param);
				  param.DateTime = log.DateTime;
				  param.ExpInfo = Newtonsoft.Json.JsonConvert.SerializeObject(log);
				  reInfo = await new ServerOper().SaveErrorMsg(param);
			  });

			_ = Task.Run(() =>
			  {
				  // A pool thread has no looper, so one is prepared for the Toast; Loop then keeps
				  // that thread running its message queue.
				  Android.OS.Looper.Prepare();
				  Toast.MakeText(this, "很抱歉,程序出现异常,请您稍后再试.", ToastLength.Long).Show();
				  Android.OS.Looper.Loop();
			  });

			// Blocks the raising thread for 1.5 seconds, then Handled = true keeps the runtime
			// from terminating the process for this exception.
			Thread.Sleep(1500);
			e.Handled = true;
		}

		//权限的回调方法，需要调用Xamarin.Essentials.Platform.OnRequestPermissionsResult，否则报错
		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}


		protected override void OnResume()
		{
			base.OnResume();
			
		}

		protected override void OnPause()
		{
			base.OnPause();

		}


		protected override void OnDestroy()
		{
			base.OnDestroy();
			if (PrintPda.Print_PosApi != null)
			{
				PrintPda.Print_PosApi.CloseDev();
				Android.Printer.Sdk.PosFactory.Destroy();
			}
		}


		public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home)
			{
				mx_ContentPage cur_mx_ContentPage = null;
				try
				{
					// The cast throws when the top page is not an mx_ContentPage; the catch then
					// falls back to default handling.
					cur_mx_ContentPage = (mx_ContentPage)Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();
				}
				catch (Exception)
				{
					return base.OnOptionsItemSelected(item);
				}
				if (cur_mx_ContentPage?.CustomBackButtonAction != null)
				{
					cur_mx_ContentPage?.CustomBackButtonAction();
					// The custom action replaces default home navigation.
					return false;
				}
				else
				{
					return base.OnOptionsItemSelected(item);
				}
			}
			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed()
		{
			try
			{
				Xamarin.Forms.Page cur_Page = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();
				// Only the page stored in modstd.My_MPage gets the double-press rule. Example: a
				// press at 10:00:00 shows the toast, a second at 10:00:01.5 exits, but a second at
				// 10:00:03 shows the toast again and restarts the window.
				if (cur_Page == modstd.My_MPage)
				{
					//双击才退出程序
					if (null == this.lastBackKeyDownTime || DateTime.Now - this.lastBackKeyDownTime > new TimeSpan(0, 0, 2))
					{
						Toast.MakeText(ApplicationContext, "再按一次退出程序", ToastLength.Short).Show();
						this.lastBackKeyDownTime = DateTime.Now;
					}
					else
					{
						base.OnBackPressed();//调用显示的返回方法，让它退出应用程序
					}
				}
				else
				{
					// Throws for any other page type, which the catch below turns into the default
					// back behavior.
					mx_ContentPage cur_mx_ContentPage = (mx_ContentPage)cur_Page;
					if (cur_mx_ContentPage?.CustomBackButtonAction != null)
					{
						cur_mx_ContentPage?.CustomBackButtonAction();
					}
					else
					{
						base.OnBackPressed();//调用显示的返回方法，让它退出应用程序
					}

				}
			}
			catch (Exception)
			{
				base.OnBackPressed();//调用显示的返回方法，让它退出应用程序
			}

		}
	}
}

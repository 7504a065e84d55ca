using System;
using System.IO;
using System.Net.Http;
using Android.Graphics;
using Android.OS;
using Android.Printer.Sdk.Bean;
using Android.Printer.Sdk.Bean.Enums;
using Android.Printer.Sdk.Interfaces;
using lanreren.Interfaces;
using Xamarin.Forms;
using ZXing;
using ZXing.Common;

[assembly: Dependency(typeof(lanreren.Droid.SDK.PrintPda))]

namespace lanreren.Droid.SDK
{
	/// <summary>
	/// The built-in printer of a PDA (蓝畅 S60 and alike), through its printer SDK. MainActivity
	/// opens it on start (Print_PosApi) and closes it on destroy. Each method lays out one test
	/// print (试打印) and starts printing.
	/// </summary>
	public class PrintPda : IPrintPda
	{
		public static IPosApi Print_PosApi;

		/// <summary>
		/// Print density used where the caller gives none.
		/// </summary>
		const int DefaultConcentration = 25;

		/// <summary>
		/// The printer's dots per millimetre (203 dpi).
		/// </summary>
		const int DotsPerMm = 8;

		static readonly HttpClient http = new HttpClient();

		static IPosApi Api
		{
			get
			{
				if (Print_PosApi == null)
					throw new InvalidOperationException("打印设备未初始化");
				return Print_PosApi;
			}
		}

		#region 打印纯文本

		public void PrintText()
		{
			TextData text = new TextData();
			text.AddCharBold(true);
			text.AddText("打印测试");
			text.AddEnter();
			text.AddCharBold(false);
			text.AddText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			text.AddEnter();
			text.AddText(Build.Manufacturer + " " + Build.Model);
			text.AddEnter();
			Api.AddText(text);
			Api.PrintStart();
		}

		#endregion

		#region 打印条码

		/// <summary>
		/// A Code 128 bar code of the print time, height and width in millimetres, printed as an
		/// image with its text below.
		/// </summary>
		public void PrintBarCode(int height, int width)
		{
			string code = DateTime.Now.ToString("yyyyMMddHHmmss");
			var writer = new BarcodeWriterPixelData
			{
				Format = BarcodeFormat.CODE_128,
				Options = new EncodingOptions { Height = height * DotsPerMm, Width = width * DotsPerMm, Margin = 0, PureBarcode = true }
			};
			var pixels = writer.Write(code);
			Bitmap bitmap = Bitmap.CreateBitmap(pixels.Width, pixels.Height, Bitmap.Config.Argb8888);
			for (int y = 0; y < pixels.Height; y++)
			{
				for (int x = 0; x < pixels.Width; x++)
				{
					int i = (y * pixels.Width + x) * 4;
					// BGRA from the writer, ARGB for the bitmap
					bitmap.SetPixel(x, y, (pixels.Pixels[i + 3] << 24) | (pixels.Pixels[i + 2] << 16) | (pixels.Pixels[i + 1] << 8) | pixels.Pixels[i]);
				}
			}
			Api.AddBmp2(DefaultConcentration, bitmap);

			TextData text = new TextData();
			text.AddText(code);
			text.AddEnter();
			Api.AddText(text);
			Api.PrintStart();
		}

		#endregion

		#region 打印二维码

		public void PrintQRCode(int mConcentration)
		{
			QRBean qr = new QRBean();
			qr.Text = "打印测试 " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			qr.Concentration = mConcentration;
			Api.AddQR(qr, ALIGN_MODE.AlignCenter);
			Api.PrintStart();
		}

		#endregion

		#region 打印图片

		/// <summary>
		/// Downloads the picture at str and prints it leftMargin dots from the left edge.
		/// </summary>
		public void PrintImg(string str, int mConcentration, int leftMargin)
		{
			byte[] data = http.GetByteArrayAsync(str).GetAwaiter().GetResult();
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".img");
			File.WriteAllBytes(file, data);
			Bitmap picture;
			try
			{
				picture = BitmapFactory.DecodeFile(file);
			}
			finally
			{
				File.Delete(file);
			}
			if (picture == null)
				throw new InvalidDataException("图片无法识别");

			int margin = Math.Max(0, leftMargin);
			Bitmap bitmap = Bitmap.CreateBitmap(picture.Width + margin, picture.Height, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas(bitmap);
			canvas.DrawColor(Android.Graphics.Color.White);
			canvas.DrawBitmap(picture, null, new RectF(margin, 0, margin + picture.Width, picture.Height), null);

			Api.AddBmp2(mConcentration, bitmap);
			Api.PrintStart();
		}

		#endregion

		/// <summary>
		/// A label: the text, then the paper moves on to the next label mark.
		/// </summary>
		public void PrintFlag()
		{
			TextData text = new TextData();
			text.AddText("标签打印测试");
			text.AddEnter();
			text.AddText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			text.AddEnter();
			Api.AddText(text);
			Api.AddMark();
			Api.PrintStart();
		}

		#region 指令打印

		/// <summary>
		/// The printer's own test print.
		/// </summary>
		public void Print_ESC()
		{
			Api.Test();
		}

		#endregion
	}
}

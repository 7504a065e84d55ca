using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Tsz.Afinal.Bitmap.Download {

	[global::Android.Runtime.Register ("net/tsz/afinal/bitmap/download/Downloader", "", "Net.Tsz.Afinal.Bitmap.Download.IDownloaderInvoker")]
	public partial interface IDownloader : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}

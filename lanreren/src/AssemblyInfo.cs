global using PosService = welmerio.PosService;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "lanreren")]
#pragma warning disable 618
[assembly: XmlnsPrefix("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "mx")]
#pragma warning restore 618
[assembly: ExportFont("iconfont.ttf", Alias = "IconFont")]

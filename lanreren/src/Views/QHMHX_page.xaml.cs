/*
 * Declares a page, compiled from XAML and derived from mx_ContentPage, whose constructor only
 * builds its markup.
 */
using welmerio;
using Newtonsoft.Json;
using ReactiveUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using selvoro;
using System.Reactive.Linq;
using StackLayout = Xamarin.Forms.StackLayout;
 using System.Reactive.Disposables;

namespace lanreren.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class QHMHX_page : mx_ContentPage
	{
		public QHMHX_page()
		{
			// Named XAML elements stay null until this call creates them.
			InitializeComponent();
		}
	}
}

using jalravel.comm;
using lanreren.comm;
using norsatro.model.info;
using norsatro.model.req;
using norsatro.model.res;
using welmerio;
using lanreren.Controllers;
using Newtonsoft.Json;
using Prism.Navigation;
using ReactiveUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using selvoro;
using lanreren.Services;
using Prism.Services;
using System.Reactive.Linq;
using norsatro.model;
using StackLayout = Xamarin.Forms.StackLayout;
using lanreren.ViewModels;
 using System.Reactive.Disposables;
using renvilix.Utils;
using norsatro.model.common;
using norsatro.model.bo.qhm;

namespace lanreren.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class QHMHX_page : mx_ContentPage
	{
		/// <summary>
		/// The search bar binds SearchBar_Text and SearchBarCommand on the page's BindingContext,
		/// so searching works only once that context is assigned.
		/// </summary>
		public QHMHX_page()
		{
			// Search_Bar is null until this runs.
			InitializeComponent();
		}
	}
}

/*
 * Page code that builds a stack layout holding one centered label. It loads the XAML at runtime
 * instead when a resource loader or file provider supplies it.
 */
using System.Reflection;

namespace lanreren.Views.invref
{
	[global::Xamarin.Forms.Xaml.XamlFilePath("Views\\invref\\invpg_page.xaml")]
	public class invpg_page : global::Xamarin.Forms.ContentPage
	{
		[global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent()
		{
			if (global::Xamarin.Forms.Internals.ResourceLoader.IsEnabled)
			{
				if (global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery { AssemblyName = typeof(invpg_page).GetTypeInfo().Assembly.GetName(), ResourcePath = "Views/invref/invpg_page.xaml", Instance = this }))
				{
					__InitComponentRuntime();
					return;
				}
			}
			if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(GetType()) != null)
			{
				__InitComponentRuntime();
				return;
			}
			global::Xamarin.Forms.Label label;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(label = new global::Xamarin.Forms.Label(), new global::System.Uri("Views\\invref\\invpg_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 10, 14);
			global::Xamarin.Forms.StackLayout __StackLayout1;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__StackLayout1 = new global::Xamarin.Forms.StackLayout(), new global::System.Uri("Views\\invref\\invpg_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 9, 10);
			invpg_page rootRes;
			global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(rootRes = this, new global::System.Uri("Views\\invref\\invpg_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 2, 2);
			var nameScope = global::Xamarin.Forms.Internals.NameScope.GetNameScope((global::Xamarin.Forms.BindableObject)rootRes) ?? new global::Xamarin.Forms.Internals.NameScope();
			global::Xamarin.Forms.Internals.NameScope.SetNameScope((global::Xamarin.Forms.BindableObject)rootRes, nameScope);
			label.SetValue(global::Xamarin.Forms.Label.TextProperty, "Welcome to Xamarin.Forms!");
			label.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
			label.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
			__StackLayout1.Children.Add(label);
			rootRes.SetValue(global::Xamarin.Forms.ContentPage.ContentProperty, __StackLayout1);
		}
		public invpg_page()
		{
		}
		private void __InitComponentRuntime()
		{
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(invpg_page));
		}
	}
}

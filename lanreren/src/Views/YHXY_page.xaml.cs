/*
 * Page whose content is a two-row grid: a zero-height placeholder label above a WebView that fills
 * the rest. The WebView's Source is bound to the context's webView property. XAML loads at runtime
 * when a loader supplies it.
 */
using System.Reflection;

namespace lanreren.Views
{
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    [global::Xamarin.Forms.Xaml.XamlFilePath("Views\\YHXY_page.xaml")]
    public class YHXY_page : global::selvoro.mx_ContentPage
    {
        public YHXY_page()
        {
            InitializeComponent();
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent()
        {
            if (global::Xamarin.Forms.Internals.ResourceLoader.IsEnabled)
            {
                if (global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery { AssemblyName = typeof(YHXY_page).GetTypeInfo().Assembly.GetName(), ResourcePath = "Views/YHXY_page.xaml", Instance = this }))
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
            global::Xamarin.Forms.RowDefinition __rowDefinition1;
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__rowDefinition1 = new global::Xamarin.Forms.RowDefinition(), new global::System.Uri("Views\\YHXY_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 9, 18);
            global::Xamarin.Forms.RowDefinition __rowDefinition2;
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__rowDefinition2 = new global::Xamarin.Forms.RowDefinition(), new global::System.Uri("Views\\YHXY_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 10, 18);
            global::Xamarin.Forms.Label __label1;
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__label1 = new global::Xamarin.Forms.Label(), new global::System.Uri("Views\\YHXY_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 12, 14);
            global::Xamarin.Forms.Xaml.BindingExtension __BindingExtension1;
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__BindingExtension1 = new global::Xamarin.Forms.Xaml.BindingExtension(), new global::System.Uri("Views\\YHXY_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 13, 22);
            global::Xamarin.Forms.WebView __WebView1;
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__WebView1 = new global::Xamarin.Forms.WebView(), new global::System.Uri("Views\\YHXY_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 13, 14);
            global::Xamarin.Forms.Grid __Grid1;
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__Grid1 = new global::Xamarin.Forms.Grid(), new global::System.Uri("Views\\YHXY_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 7, 10);
            YHXY_page rootRes;
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(rootRes = this, new global::System.Uri("Views\\YHXY_page.xaml" + ";assembly=" + "lanreren", global::System.UriKind.RelativeOrAbsolute), 2, 2);
            var nameScope = global::Xamarin.Forms.Internals.NameScope.GetNameScope((global::Xamarin.Forms.BindableObject)rootRes) ?? new global::Xamarin.Forms.Internals.NameScope();
            global::Xamarin.Forms.Internals.NameScope.SetNameScope((global::Xamarin.Forms.BindableObject)rootRes, nameScope);
            rootRes.SetValue(global::Xamarin.Forms.Page.TitleProperty, "使用条款");
            __Grid1.SetValue(global::Xamarin.Forms.Grid.RowSpacingProperty, (global::System.Double)0d);
            __rowDefinition1.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("0"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)__Grid1.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowDefinition1);
            __rowDefinition2.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("*"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)__Grid1.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowDefinition2);
            __label1.SetValue(global::Xamarin.Forms.Label.TextProperty, " ");
            __label1.SetValue(global::Xamarin.Forms.Grid.RowProperty, (global::System.Int32)0);
            __Grid1.Children.Add(__label1);
            __BindingExtension1.Path = "webView";
            var __BindingBase1 = (global::Xamarin.Forms.BindingBase)((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__BindingExtension1).ProvideValue(null);
            __WebView1.SetBinding(global::Xamarin.Forms.WebView.SourceProperty, __BindingBase1);
            __WebView1.SetValue(global::Xamarin.Forms.Grid.RowProperty, (global::System.Int32)1);
            __Grid1.Children.Add(__WebView1);
            rootRes.SetValue(global::Xamarin.Forms.ContentPage.ContentProperty, __Grid1);
        }

        private void __InitComponentRuntime()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(YHXY_page));
        }
    }
}

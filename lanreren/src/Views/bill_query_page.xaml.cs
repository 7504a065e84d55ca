/*
 * Declares a page, compiled from its XAML markup, whose only behaviour is building that markup
 * when the page is constructed.
 */
using welmerio;
using norsatro;

using ReactiveUI;
using selvoro;
using DynamicData;


using ReactiveUI.Fody.Helpers;
using System.Reactive;
using System.Reactive.Linq;

using DynamicData.Binding;
using System.Collections.Concurrent;
using System.Reactive.Disposables;
using System.Reactive.Subjects;



using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reactive.Concurrency;
using renvilix;

using Plugin.Permissions;
using Acr.UserDialogs;
using Newtonsoft.Json;


namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class bill_query_page : mx_ContentPage
    {
        
        public bill_query_page()
        {
            // Builds the elements declared in the XAML; any code that uses named elements must run
            // after this call, or those fields are still null.
            this.InitializeComponent();
        }
    }
}

/*
 * Compiled-XAML page whose constructor only builds its markup-defined interface, adding no
 * behavior to its base page type.
 */
using selvoro;
using selvoro.fonts;
using ReactiveUI;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class YHSQCommit_page : mx_ContentPage
    {
       
        public YHSQCommit_page()
        {
            // Loads the compiled markup; elements named in the XAML stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}

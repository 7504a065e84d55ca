/*
 * Defines a page whose layout is loaded from its compiled XAML markup.
 */
using selvoro;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class myinfo_editpwd_page : mx_ContentPage
    {
        public myinfo_editpwd_page()
        {
            // Elements named in the XAML stay null until this call has run.
            InitializeComponent();
        }
    }
}

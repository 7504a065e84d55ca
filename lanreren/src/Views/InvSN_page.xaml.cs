/*
 * Code-behind for a compiled XAML page; its constructor only loads the markup-defined layout.
 */
using selvoro;
using norsatro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvSN_page : mx_ContentPage
    {
        public InvSN_page()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}

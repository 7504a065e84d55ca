/*
 * Page code-behind whose constructor only loads its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using selvoro;
namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LJZC_page : mx_ContentPage
    {
        public LJZC_page()
        {
            // Named XAML elements stay null until this call creates them.
            InitializeComponent();
        }

    }
}

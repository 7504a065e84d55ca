/*
 * Code-behind for a compiled XAML page whose only work is loading its markup in the constructor.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
    {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PDRecordInfo_page:selvoro.mx_ContentPage
        {
        public PDRecordInfo_page()
            {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // nothing.
            InitializeComponent();
            }
        }
    }

/*
 * Code-behind for a XAML-compiled page whose constructor just loads the layout declared in its
 * markup.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class YHRecordInfo_page : selvoro.mx_ContentPage
    {
        public YHRecordInfo_page()
        {
            // Builds the controls declared in the XAML; skipping this leaves the page empty.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a compiled XAML page; its constructor only builds the declared layout.
 */
using selvoro;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class stock_search_page : mx_ContentPage
    {
        public stock_search_page()
        {
            // Creates the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}

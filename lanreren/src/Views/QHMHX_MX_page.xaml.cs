/*
 * Code-behind for a compiled XAML page deriving from mx_ContentPage; its constructor only loads
 * the markup.
 */
using selvoro;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QHMHX_MX_page : mx_ContentPage
    {
        public QHMHX_MX_page()
        {
            // Builds the controls declared in the XAML; named elements are null until this
            // returns.
            InitializeComponent();
        }
    }
}

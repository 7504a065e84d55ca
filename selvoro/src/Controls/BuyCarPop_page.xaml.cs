using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace selvoro.Controls
{
    /// <summary>
    /// The cart popup of BuyCarPop_vm: the view model fills stackT with one panel per product
    /// after the two empty-cart labels, and shows the labels again when the cart is emptied.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BuyCarPop_page : PopupPage
    {
        public BuyCarPop_page()
        {
            InitializeComponent();
        }
    }
}

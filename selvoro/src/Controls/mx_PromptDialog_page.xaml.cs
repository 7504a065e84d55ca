/*
 * Code-behind for a Rg.Plugins.Popup popup page whose layout is compiled from XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro.Controls
{
    ///<summary>
    ///输入提示框页面
    ///</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class mx_PromptDialog_page : PopupPage
    {
        
        
        public mx_PromptDialog_page()
        {
            // Loads the compiled XAML layout, so elements declared in the markup exist only after
            // this call.
            InitializeComponent();
        }
    }
}

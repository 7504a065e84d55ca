/*
 * Popup page built on Rg.Plugins.Popup whose constructor only loads its compiled XAML layout, with
 * no further behaviour defined here.
 */
using norsatro;

using Newtonsoft.Json;

using ReactiveUI;
using ReactiveUI.Fody.Helpers;


using System.Reactive.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MX_InvRefTool_page : Rg.Plugins.Popup.Pages.PopupPage
    {
        public MX_InvRefTool_page()
        {
            InitializeComponent();
        }
    }
}

using System.Collections.Generic;
using ReactiveUI;
using System.Reactive.Disposables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using norsatro.Models;
using welmerio;
using System.Reactive.Linq;
using Acr.UserDialogs;

namespace lanreren.Views
{
    /// <summary>
    /// Page to take inventory.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class invpg_page : ContentPage
    {
        /// <summary>
        /// A set of inventory items.
        /// </summary>
        /// <param name="invs">Inventory Items</param>
        public invpg_page(List<KC_Inv_view> invs) { }
    }
}

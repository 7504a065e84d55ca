/*
 * Shows a popup list of menu items, each running its SelectedCmd and then its SelectAfterCmd,
 * which closes the popup by default. The list comes from the constructor and is bound in
 * OnAppearing. Both a row selection and a button whose ClassId holds an item index lead to the
 * same two commands.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;

namespace selvoro.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class mx_PopupMenu : PopupPage
    {
        public class ToolbarItemModel
        {
            public int Mid { get; set; }
            public string Icon { get; set; }
            public string MenuText { get; set; }
            public Command SelectedCmd { get; set; }
            public Command SelectAfterCmd { get; set; }
            public ToolbarItemModel()
            {
                // The default follow-up pops the topmost popup page with animation; callers may
                // replace it.
                SelectAfterCmd = new Command(() => {
                    Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
                });
            }
        }

        public List<ToolbarItemModel> MenuItems { get; set; }
        public mx_PopupMenu(List<ToolbarItemModel> data)
            
        {
            InitializeComponent();
            this.MenuItems = data;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.SecondaryToolbarListView.ItemsSource = MenuItems;
            // Each row gets 40 units, so three items request a height of 120.
            this.SecondaryToolbarListView.HeightRequest = MenuItems.Count * 40;
            
        }

        public void SecondaryToolbarListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The popup closes only when SelectedCmd can execute, and only after it has run.
            if (MenuItems[e.SelectedItemIndex].SelectedCmd.CanExecute(null) == true)
            {
                MenuItems[e.SelectedItemIndex].SelectedCmd.Execute(null);
                MenuItems[e.SelectedItemIndex].SelectAfterCmd.Execute(null);
            }

        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            // ClassId must hold a numeric item index; indexes outside MenuItems are ignored.
            var _classId = Convert.ToInt32(((Button)sender).ClassId);
            if (_classId >= 0 && _classId < MenuItems.Count)
            {
                if (MenuItems[_classId].SelectedCmd.CanExecute(null) == true)
                {
                    MenuItems[_classId].SelectedCmd.Execute(null);
                    MenuItems[_classId].SelectAfterCmd.Execute(null);
                }
            }
        }

    }
}

/*
 * Shows a popup list of menu entries. The constructor stores the entries and sizes the frame at 40
 * units per entry, up to 320 units. OnAppearing binds the same list to the list view. Selecting a
 * row or clicking a button runs that entry's command and, if it can execute, then closes the
 * topmost popup.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ReactiveUI;
namespace selvoro.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class mx_PopupMenu_InvCls : PopupPage
    {
        public List<ToolbarItemModel> MenuItems { get; set; }

        public double ListHeight { get; set; }

        public class ToolbarItemModel 
        {
            public int Mid { get; set; }
            public string Icon { get; set; }
            public string MenuText { get; set; }
            public Command SelectedCmd { get; set; }
            public Command SelectAfterCmd { get; set; }
            public ToolbarItemModel()
            {
                // By default each entry pops the topmost page from the shared popup stack after
                // its own command runs, so callers only need to set SelectedCmd.
                SelectAfterCmd = new Command(() =>
                {
                    Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
                });
            }
        }
        public mx_PopupMenu_InvCls(List<ToolbarItemModel> data)
        {
            InitializeComponent();

            MenuItems = data;
           
             Frame currFrame = (Frame)this.FindByName("FrameContainer");
            var listview=(ListView)this.FindByName("SecondaryToolbarListView");

            // Example: 5 entries give a 200-unit frame with no scroll bar; 12 entries stop at 320
            // units, which shows eight rows and leaves the rest to scrolling.
            if (data.Count <= 8)
            {
                currFrame.HeightRequest = data.Count * 40;
                 listview.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
            }
            else 
            {
                
                currFrame.HeightRequest=320;
                 listview.VerticalScrollBarVisibility = ScrollBarVisibility.Default;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            SecondaryToolbarListView.ItemsSource = MenuItems;
            SecondaryToolbarListView.HeightRequest = (MenuItems.Count) * 40;
        }
        public void SecondaryToolbarListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // SelectedItemIndex can index MenuItems directly because OnAppearing binds this same
            // list as ItemsSource.
            if (MenuItems[e.SelectedItemIndex].SelectedCmd.CanExecute(null))
            {
                MenuItems[e.SelectedItemIndex].SelectedCmd.Execute(null);
                MenuItems[e.SelectedItemIndex].SelectAfterCmd.Execute(null);
            }
        }
        private void Button_Clicked(object sender, EventArgs e)
        {
            // The button's ClassId holds the entry index as text; indices outside the list are
            // ignored.
            int clickIndex = Convert.ToInt32(((Button)sender).ClassId);
            if (clickIndex >= 0 && clickIndex < MenuItems.Count)
            {
                if (MenuItems[clickIndex].SelectedCmd.CanExecute(null))
                {
                    MenuItems[clickIndex].SelectedCmd.Execute(null);
                    MenuItems[clickIndex].SelectAfterCmd.Execute(null);
                }
            }
        }
    }
}

/*
 * Popup whose button closes it and whose label shows how many KC_InvSN rows in the list have
 * IsChecckBox set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using norsatro.Models;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace selvoro.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvSNPop_page : PopupPage
    {
        public InvSNPop_page()
        {
            InitializeComponent();
        }
        private void Button_Clicked(object sender, EventArgs e)
        {
            // Removes the topmost popup from the popup stack without awaiting it.
            PopupNavigation.Instance.PopAsync();
        }
        private void ckbox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            try
            {
                // Recounts the whole ItemsSource on every change; a null or differently typed
                // source throws here and is shown as an alert.
                var t = ((IEnumerable<KC_InvSN>)list_sn.ItemsSource).Where(w => w.IsChecckBox).ToList();
                var count = t.Count();
                // For example, three ticked rows give 数量:3.
                var n = "数量:" + count.ToString();
                lab_count.Text = n;
            }
            catch (Exception er )
            {
                 UserDialogs.Instance.Alert(er.Message);
            }
        }
    }
}

/*
 * Page code-behind that keeps three buttons' backgrounds in step with three radio buttons: the
 * button paired with the radio that raised the event turns light grey, the other two turn white,
 * and any exception is shown as an alert.
 */
using Acr.UserDialogs;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class myinfo_scanset_page
    {
        public myinfo_scanset_page()
        {
            // Must run before the handler uses rb1–rb3 or btn1–btn3, since it builds those named
            // elements from the XAML.
            InitializeComponent();
        }

        /// <summary>
        /// e.Value is never read, so the highlight follows whichever radio raised the event,
        /// whether it was checked or unchecked.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            try
            {
                // Senders are matched by reference, so an event from any other control leaves all
                // three backgrounds unchanged.
                if (sender == this.rb1)
                {
                    this.btn1.BackgroundColor = Color.FromHex("#cecece");
                    this.btn2.BackgroundColor = Color.White;
                    this.btn3.BackgroundColor = Color.White;
                }
                else if (sender == this.rb2)
                {
                    this.btn1.BackgroundColor = Color.White;
                    this.btn2.BackgroundColor = Color.FromHex("#cecece");
                    this.btn3.BackgroundColor = Color.White;
                }
                else if (sender == this.rb3)
                {
                    this.btn1.BackgroundColor = Color.White;
                    this.btn2.BackgroundColor = Color.White;
                    this.btn3.BackgroundColor = Color.FromHex("#cecece");
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "错误提示");
            }

        }
    }
}

/*
 * Links a set of checkboxes to the background colours of numbered controls on a content page. The
 * constructor loads the page's controls. A single CheckedChanged handler then finds which of
 * twelve checkboxes raised the event and recolours the control with the same number: grey when
 * checked, white when cleared. No selection state is kept here, so the colours alone show each
 * checkbox's current value. Any exception thrown while handling is shown to the user as an alert
 * rather than propagated.
 */
using System;
using Acr.UserDialogs;
using welmerio;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views {
    /// <summary>
    /// 选择月份页面
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class home_setMonth_page : selvoro.mx_ContentPage {
        /// <summary>
        /// InitializeComponent must run before any checkbox event can arrive, because it creates
        /// the named controls that the handler compares against.
        /// </summary>
        public home_setMonth_page() {
            InitializeComponent();
        }

        /// <summary>
        /// The sender is matched against ck1 through ck12, and the btn with the same number is
        /// recoloured from e.Value, which is the new checked state. For example, checking ck3 turns
        /// btn3 to #cecece, and unchecking it sets btn3 back to white.
        /// </summary>
        void CheckBox_CheckedChanged(System.Object sender, Xamarin.Forms.CheckedChangedEventArgs e) {
            try {
                // If the sender is not a CheckBox, this cast throws InvalidCastException, which
                // the catch below turns into an alert.
                Xamarin.Forms.CheckBox checkbox = (Xamarin.Forms.CheckBox) sender;
                // The comparison is by reference, so a CheckBox that is none of the twelve fields
                // falls through every branch and nothing changes.
                if (checkbox == ck1) {
                    if (e.Value) {
                        btn1.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn1.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck2) {
                    if (e.Value) {
                        btn2.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn2.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck3) {
                    if (e.Value) {
                        btn3.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn3.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck4) {
                    if (e.Value) {
                        btn4.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn4.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck5) {
                    if (e.Value) {
                        btn5.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn5.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck6) {
                    if (e.Value) {
                        btn6.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn6.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck7) {
                    if (e.Value) {
                        btn7.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn7.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck8) {
                    if (e.Value) {
                        btn8.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn8.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck9) {
                    if (e.Value) {
                        btn9.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn9.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck10) {
                    if (e.Value) {
                        btn10.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn10.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck11) {
                    if (e.Value) {
                        btn11.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn11.BackgroundColor = Color.White;
                    }

                } else if (checkbox == ck12) {
                    if (e.Value) {
                        btn12.BackgroundColor = Color.FromHex("#cecece");
                    } else {
                        btn12.BackgroundColor = Color.White;
                    }                }
            } catch (System.Exception err) {
                // Shows the exception message in a dialog with the page's error title. The
                // exception is not rethrown, so the page keeps running after the alert.
                UserDialogs.Instance.Alert(err.Message, "错误提示");
            }
        }
    }
}

/*
 * Backs a page with twelve toggle buttons, one per calendar month, and returns the chosen months
 * as a comma-separated string of offsets from the current month. The constructor parses such a
 * string, adds the current month to each offset, and marks the matching buttons as checked. Each
 * button press runs Selected, which flips that button's flag and its background colour. CommitCmd
 * turns the checked flags back into offsets, using the same current-month arithmetic in reverse,
 * then sets the result and pops the page. Because both directions read DateTime.Now.Month, a
 * string built by CommitCmd maps back to the same buttons only when the month has not changed in
 * between.
 */
using System;
using Acr.UserDialogs;
using selvoro;
using welmerio;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace lanreren.Views
{
    /// <summary>
    /// The generic argument of the base view model is the result type, and CommitCmd passes a
    /// string to SetResult.
    /// </summary>
    public class home_setMonth_vm : MX_BaseViewModel<string>
    {

        #region 属性
        /// <summary>
        /// Each button N has a pair of properties: SelectBgColor_bN and IsChecked_bN. [Reactive]
        /// raises change notifications so bindings follow every assignment. The colour is always
        /// set together with the flag: btnColors[0] when unchecked and btnColors[1] when checked.
        /// </summary>
        [Reactive]
        public Color SelectBgColor_b1 { get; set; }
        [Reactive]
        public bool IsChecked_b1 { get; set; }
        [Reactive]
        public Color SelectBgColor_b2 { get; set; }
        [Reactive]
        public bool IsChecked_b2 { get; set; }
        [Reactive]
        public Color SelectBgColor_b3 { get; set; }
        [Reactive]
        public bool IsChecked_b3 { get; set; }
        [Reactive]
        public Color SelectBgColor_b4 { get; set; }
        [Reactive]
        public bool IsChecked_b4 { get; set; }
        [Reactive]
        public Color SelectBgColor_b5 { get; set; }
        [Reactive]
        public bool IsChecked_b5 { get; set; }
        [Reactive]
        public Color SelectBgColor_b6 { get; set; }
        [Reactive]
        public bool IsChecked_b6 { get; set; }
        [Reactive]
        public Color SelectBgColor_b7 { get; set; }
        [Reactive]
        public bool IsChecked_b7 { get; set; }
        [Reactive]
        public Color SelectBgColor_b8 { get; set; }
        [Reactive]
        public bool IsChecked_b8 { get; set; }
        [Reactive]
        public Color SelectBgColor_b9 { get; set; }
        [Reactive]
        public bool IsChecked_b9 { get; set; }
        [Reactive]
        public Color SelectBgColor_b10 { get; set; }
        [Reactive]
        public bool IsChecked_b10 { get; set; }
        [Reactive]
        public Color SelectBgColor_b11 { get; set; }
        [Reactive]
        public bool IsChecked_b11 { get; set; }
        [Reactive]
        public Color SelectBgColor_b12 { get; set; }
        [Reactive]
        public bool IsChecked_b12 { get; set; }
        /// <summary>
        /// Makes OnAppearing call InitForm on the first appearance only and skip it on later ones.
        /// </summary>
        bool IsFirst = true;
        /// <summary>
        /// Index i holds the checked flag of button i+1. CommitCmd refreshes all twelve entries
        /// before reading them, so earlier values do not affect the result.
        /// </summary>
        bool[] reArr = new bool[12];
        /// <summary>
        /// Index 0 (white) is the unchecked background and index 1 (grey) is the checked one.
        /// Selected and the constructor rely on this order.
        /// </summary>
        Color[] btnColors = new Color[] { Color.White, Color.FromHex("#cecece") };


        #endregion


        #region commond
        /// <summary>
        /// The command parameter is the button number from 1 to 12. Selected passes it through
        /// Convert.ToInt32, so either an int or a numeric string works.
        /// </summary>
        public Command BtnSelected => new Command((m) => Selected(m));
        /// <summary>
        /// Confirms the selection: it builds the offset string, sets it as the result and leaves
        /// the page.
        /// </summary>
        public Command CommitCommand => new Command(() => CommitCmd());

        #endregion
        #region 构造函数

        /// <summary>
        /// months is a comma-separated list of signed integer offsets from the current month, in
        /// the format CommitCmd produces. Every button is first reset to unchecked and white. Then
        /// each offset whose sum with the current month lies between 1 and 12 checks the matching
        /// button.
        /// </summary>
        public home_setMonth_vm(string months)
        {

            AreChangeNotificationsEnabled();
            SelectBgColor_b1 = btnColors[0];
            IsChecked_b1 = false;
            reArr[0] = IsChecked_b1;
            SelectBgColor_b2 = btnColors[0];
            IsChecked_b2 = false;
            reArr[1] = IsChecked_b2;
            SelectBgColor_b3 = btnColors[0];
            IsChecked_b3 = false;
            reArr[2] = IsChecked_b3;
            SelectBgColor_b4 = btnColors[0];
            IsChecked_b4 = false;
            reArr[3] = IsChecked_b4;
            SelectBgColor_b5 = btnColors[0];
            IsChecked_b5 = false;
            reArr[4] = IsChecked_b5;
            SelectBgColor_b6 = btnColors[0];
            IsChecked_b6 = false;
            reArr[5] = IsChecked_b6;
            SelectBgColor_b7 = btnColors[0];
            IsChecked_b7 = false;
            reArr[6] = IsChecked_b7;
            SelectBgColor_b8 = btnColors[0];
            IsChecked_b8 = false;
            reArr[7] = IsChecked_b8;
            SelectBgColor_b9 = btnColors[0];
            IsChecked_b9 = false;
            reArr[8] = IsChecked_b9;
            SelectBgColor_b10 = btnColors[0];
            IsChecked_b10 = false;
            reArr[9] = IsChecked_b10;
            SelectBgColor_b11 = btnColors[0];
            IsChecked_b11 = false;
            reArr[10] = IsChecked_b11;
            SelectBgColor_b12 = btnColors[0];
            IsChecked_b12 = false;
            reArr[11] = IsChecked_b12;
            
            // Split does not remove empty entries, so an empty string or a trailing comma gives an
            // entry of "". Convert.ToInt32 then throws for it. A null months throws at the Split
            // call. No try block surrounds this loop, so these exceptions leave the constructor.
            var marr = months.Split(',');
            foreach (var item in marr)
            {
                int m = Convert.ToInt32(item);
                int now = DateTime.Now.Month;
                // The sum is the absolute month number. For example, in May (now = 5) the offset
                // "-2" gives 3 and checks button 3, and "3" gives 8 and checks button 8. The
                // offset "8" gives 13, so it falls to the default case and checks nothing.
                switch (m+now)
                {
                    case 1:
                        {
                            IsChecked_b1 = true;
                            SelectBgColor_b1 = btnColors[1];
                            break;
                        }
                    case 2:
                        {
                            IsChecked_b2 = true;
                            SelectBgColor_b2 = btnColors[1];
                            break;
                        }
                    case 3:
                        {
                            IsChecked_b3 = true;
                            SelectBgColor_b3 = btnColors[1];
                            break;
                        }
                    case 4:
                        {
                            IsChecked_b4 = true;
                            SelectBgColor_b4 = btnColors[1];
                            break;
                        }
                    case 5:
                        {
                            IsChecked_b5 = true;
                            SelectBgColor_b5 = btnColors[1];
                            break;
                        }
                    case 6:
                        {
                            IsChecked_b6 = true;
                            SelectBgColor_b6 = btnColors[1];
                            break;
                        }
                    case 7:
                        {
                            IsChecked_b7 = true;
                            SelectBgColor_b7 = btnColors[1];
                            break;
                        }
                    case 8:
                        {
                            IsChecked_b8 = true;
                            SelectBgColor_b8 = btnColors[1];
                            break;
                        }
                    case 9:
                        {
                            IsChecked_b9 = true;
                            SelectBgColor_b9 = btnColors[1];
                            break;
                        }
                    case 10:
                        {
                            IsChecked_b10 = true;
                            SelectBgColor_b10 = btnColors[1];
                            break;
                        }
                    case 11:
                        {
                            IsChecked_b11 = true;
                            SelectBgColor_b11 = btnColors[1];
                            break;
                        }
                    case 12:
                        {
                            IsChecked_b12 = true;
                            SelectBgColor_b12 = btnColors[1];
                            break;
                        }
                    // Sums outside 1 to 12 do not wrap around to another year. They are ignored.
                    default:
                        break;
                }
            }
        }
        #endregion
        #region 页面生命周期

        public override void OnAppearing()
        {
            base.OnAppearing();
            // The IsFirst check means that returning to this page does not run InitForm again.
            if (IsFirst)
            {
                InitForm();
                IsFirst = false;
            }
        }
        #endregion
        public void InitForm()
        {

        }

        /// <summary>
        /// Toggles one button. A checked button becomes unchecked with the white background, and an
        /// unchecked one becomes checked with the grey background. The change goes straight into
        /// the reactive properties, so the view updates at once. reArr stays unchanged until
        /// CommitCmd runs.
        /// </summary>
        void Selected(object m)
        {
            try
            {
                // A null parameter returns without any change and without an alert.
                if (m == null)
                {
                    return;
                }
                // A numeric value outside 1 to 12 reaches the default case and does nothing. A
                // value that Convert.ToInt32 cannot parse throws, and the catch below reports it.
                switch (Convert.ToInt32(m))
                {
                    case 1:
                        {
                            if (IsChecked_b1)
                            {
                                IsChecked_b1 = false;
                                SelectBgColor_b1 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b1 = true;
                                SelectBgColor_b1 = btnColors[1];
                            }
                            break;
                        }
                    case 2:
                        {
                            if (IsChecked_b2)
                            {
                                IsChecked_b2 = false;
                                SelectBgColor_b2 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b2 = true;
                                SelectBgColor_b2 = btnColors[1];
                            }
                            break;
                        }
                    case 3:
                        {
                            if (IsChecked_b3)
                            {
                                IsChecked_b3 = false;
                                SelectBgColor_b3 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b3 = true;
                                SelectBgColor_b3 = btnColors[1];
                            }
                            break;
                        }
                    case 4:
                        {
                            if (IsChecked_b4)
                            {
                                IsChecked_b4 = false;
                                SelectBgColor_b4 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b4 = true;
                                SelectBgColor_b4 = btnColors[1];
                            }
                            break;
                        }
                    case 5:
                        {
                            if (IsChecked_b5)
                            {
                                IsChecked_b5 = false;
                                SelectBgColor_b5 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b5 = true;
                                SelectBgColor_b5 = btnColors[1];
                            }
                            break;
                        }
                    case 6:
                        {
                            if (IsChecked_b6)
                            {
                                IsChecked_b6 = false;
                                SelectBgColor_b6 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b6 = true;
                                SelectBgColor_b6 = btnColors[1];
                            }
                            break;
                        }
                    case 7:
                        {
                            if (IsChecked_b7)
                            {
                                IsChecked_b7 = false;
                                SelectBgColor_b7 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b7 = true;
                                SelectBgColor_b7 = btnColors[1];
                            }
                            break;
                        }
                    case 8:
                        {
                            if (IsChecked_b8)
                            {
                                IsChecked_b8 = false;
                                SelectBgColor_b8 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b8 = true;
                                SelectBgColor_b8 = btnColors[1];
                            }
                            break;
                        }
                    case 9:
                        {
                            if (IsChecked_b9)
                            {
                                IsChecked_b9 = false;
                                SelectBgColor_b9 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b9 = true;
                                SelectBgColor_b9 = btnColors[1];
                            }
                            break;
                        }
                    case 10:
                        {
                            if (IsChecked_b10)
                            {
                                IsChecked_b10 = false;
                                SelectBgColor_b10 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b10 = true;
                                SelectBgColor_b10 = btnColors[1];
                            }
                            break;
                        }
                    case 11:
                        {
                            if (IsChecked_b11)
                            {
                                IsChecked_b11 = false;
                                SelectBgColor_b11 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b11 = true;
                                SelectBgColor_b11 = btnColors[1];
                            }
                            break;
                        }
                    case 12:
                        {
                            if (IsChecked_b12)
                            {
                                IsChecked_b12 = false;
                                SelectBgColor_b12 = btnColors[0];
                            }
                            else
                            {
                                IsChecked_b12 = true;
                                SelectBgColor_b12 = btnColors[1];
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                 // Exceptions are not passed on. The message is shown in an alert whose title is
                 // "错误提示", and the button states stay as they were before the press.
                 UserDialogs.Instance.Alert(ex.Message, "错误提示", (string)null);
            }
        }

        /// <summary>
        /// Works in the reverse direction to the constructor: button N becomes offset N minus the
        /// current month. In May, if buttons 3 and 8 are checked, the loop produces "-2,3,", which
        /// is trimmed to "-2,3". The constructor turns that back into buttons 3 and 8 as long as
        /// the month is still May.
        /// </summary>
        void CommitCmd()
        {
            try
            {

                // The flags are copied into reArr so that the loop below can walk the twelve
                // buttons by index.
                reArr[0] = IsChecked_b1;
                reArr[1] = IsChecked_b2;
                reArr[2] = IsChecked_b3;
                reArr[3] = IsChecked_b4;
                reArr[4] = IsChecked_b5;
                reArr[5] = IsChecked_b6;
                reArr[6] = IsChecked_b7;
                reArr[7] = IsChecked_b8;
                reArr[8] = IsChecked_b9;
                reArr[9] = IsChecked_b10;
                reArr[10] = IsChecked_b11;
                reArr[11] = IsChecked_b12;
                // Entries are added in button order, from 1 to 12, so the offsets always come out
                // in ascending order.
                string ret = "";
                // The current month is read here again, not stored from the constructor, so the
                // offsets are relative to the month at the time of commit.
                int now = DateTime.Now.Month;
                for (int i = 0; i < 12; i++)
                {
                    if (reArr[i])
                    {
                        // Button 1 in December gives 1 - 12 = -11. Every offset therefore lies
                        // between -11 and 11, and months earlier than the current one come out
                        // negative.
                        ret += (i + 1-now).ToString()+",";
                    }
                }
                // Every entry ends with a comma, so a non-empty string is at least two characters
                // long, such as "0,". This check removes that final comma. When no button is
                // checked, ret stays "" and the empty string becomes the result.
                if (ret.Length > 1)
                {
                    ret = ret.Substring(0, ret.Length - 1);
                }
                // The result is set before the pop is requested. Navigation_PopAsync is called
                // without await, so CommitCmd returns without waiting for the page to close.
                SetResult(ret);
                Navigation_PopAsync();

            }
            catch (Exception ex)
            {
                // A failure here happens before SetResult or the pop, or during them, and it is
                // shown as an alert. The page stays open unless the pop had already been
                // requested.
                UserDialogs.Instance.Alert(ex.Message, "错误提示", (string)null);
            }
        }
    }
}

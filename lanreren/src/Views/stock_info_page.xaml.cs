/*
 * Code-behind for a page with three collapsible sections. Each of three click handlers animates
 * one named element's vertical scale between 0 and 1 over 300 ms. It flips its own bool so the
 * next click reverses the direction. A scroll view's property-change handler re-applies the stack
 * layout's orientation and vertical options on every change.
 */
using selvoro;
using System;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.ComponentModel;
using DynamicData.Alias;
using System.Collections.Concurrent;

namespace lanreren.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class stock_info_page : mx_ContentPage
    {
        public stock_info_page()
        {
            InitializeComponent();

        }

        /// <summary>
        /// False means the next click expands the image scroll view.
        /// </summary>
        bool isShowImg = false;
        private void img_btn_Clicked(object sender, EventArgs e)
        {
            // AnchorY 0 makes the section shrink toward and grow from its top edge. ScaleYTo is
            // not awaited, so the flag flips at once, and a click during the 300 ms animation
            // starts the reverse animation from the current scale.
            if (isShowImg == true)
            {
                ((ScrollView)FindByName("img_scroll")).AnchorY = 0;
                ((ScrollView)FindByName("img_scroll")).ScaleYTo(0, 300, Easing.SinOut);
                isShowImg = false;
                return;
            }
            ((ScrollView)FindByName("img_scroll")).AnchorY = 0;
            ((ScrollView)FindByName("img_scroll")).ScaleYTo(1, 300, Easing.SinIn);
            isShowImg = true;
        }

        bool isShowInfolist = false;
        /// <summary>
        /// Same toggle as the image section, applied to the kcinfo_list grid with its own flag.
        /// </summary>
        private void kcxcl_btn_Clicked(object sender, EventArgs e)
        {
            if (isShowInfolist == true)
            {
                ((Grid)FindByName("kcinfo_list")).AnchorY = 0;
                ((Grid)FindByName("kcinfo_list")).ScaleYTo(0, 300, Easing.SinOut);
                isShowInfolist = false;
                return;
            }
            ((Grid)FindByName("kcinfo_list")).AnchorY = 0;
            ((Grid)FindByName("kcinfo_list")).ScaleYTo(1, 300, Easing.SinIn);
            isShowInfolist = true;
        }


        bool isShowOther = false;
        /// <summary>
        /// Same toggle, applied to the kcinfo_other table view.
        /// </summary>
        private void other_btn_Clicked(object sender, EventArgs e)
        {
            if (isShowOther == true)
            {
                ((TableView)FindByName("kcinfo_other")).AnchorY = 0;
                ((TableView)FindByName("kcinfo_other")).ScaleYTo(0, 300, Easing.SinOut);
                isShowOther = false;
                return;
            }
            ((TableView)FindByName("kcinfo_other")).AnchorY = 0;
            ((TableView)FindByName("kcinfo_other")).ScaleYTo(1, 300, Easing.SinIn);
            isShowOther = true;
        }

        private void mx_Widgets_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(this.Height))
            {
            }
        }
        

        private void stacklayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void ScrollView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //关键代码
            stacklayout.Orientation = StackOrientation.Vertical;

            stacklayout.VerticalOptions = LayoutOptions.Fill;
            // Assigning Fill first makes this Start assignment a real change. It then raises a
            // property change and a layout update even when the value was already Start.
            stacklayout.VerticalOptions = LayoutOptions.Start;
        }
    }
}

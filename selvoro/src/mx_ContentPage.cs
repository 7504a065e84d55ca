/*
 * Supplies fixed look values for a secondary toolbar menu through ISecondaryToolbarMenuSetting:
 * cell and menu colors, row height, shadow and table width. It also carries a bindable back-button
 * override flag next to a settable action. The values are constants, so every instance reports the
 * same menu look.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace selvoro
{
    public class mx_ContentPage : ContentPage, ISecondaryToolbarMenuSetting
    {

        public Color CellBackgroundColor => Color.White;

        public Color CellTextColor => Color.Black;

        public Color MenuBackgroundColor => Color.White;

        public float RowHeight => 50;

        public Color ShadowColor => Color.Black;

        public float ShadowOpacity => 0.3F;

        public float ShadowRadius => 5.0F;

        public float ShadowOffsetDimension => 5.0F;

        public float TableWidth => 250;

        public Action CustomBackButtonAction { get; set; }

        public bool EnableBackButtonOverride
        {
            get { return (bool)GetValue(EnableBackButtonOverrideProperty); }
            set { SetValue(EnableBackButtonOverrideProperty, value); }
        }
        /// <summary>
        /// Defaults to false and binds two-way, so a bound source sees changes that are made on the
        /// page itself.
        /// </summary>
        public static readonly BindableProperty EnableBackButtonOverrideProperty =
      BindableProperty.Create("EnableBackButtonOverride", typeof(bool), typeof(mx_ContentPage), false, BindingMode.TwoWay);
    }
}

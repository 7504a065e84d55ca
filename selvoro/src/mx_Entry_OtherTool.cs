/*
 * An Entry subtype whose mx_isFocused property, bound two-way, drives focus. Each property change
 * runs OnIsFocusedChanged, which calls Focus for true and Unfocus for false.
 */
using Xamarin.Forms;

namespace selvoro
{
    public class mx_Entry_OtherTool : Entry
    {
        public bool mx_isFocused
        {
            set { base.SetValue(mx_isFocusedProperty, value); }
            get { return (bool)base.GetValue(mx_isFocusedProperty); }
        }

        public static readonly BindableProperty mx_isFocusedProperty =
            BindableProperty.Create("mx_isFocused", typeof(bool), typeof(mx_Entry_OtherTool), null, BindingMode.TwoWay,
                propertyChanged: OnIsFocusedChanged);

        static void OnIsFocusedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var entry = bindable as Entry;
            if (entry == null) return;

            // A true new value focuses the field only when oldValue is also a bool. Any other
            // combination, including a non-bool old value, takes the Unfocus branch.
            if (oldValue is bool && (bool)newValue)
            {
                entry.Focus();
            }
            else
            {
                entry.Unfocus();
            }
        }

    }
}

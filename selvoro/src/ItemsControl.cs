/*
 * Lays out one templated view per item in a horizontal StackLayout, and setting ItemsSource or
 * ItemTemplate passes the value to an ItemsSourceHelper that clears and refills Children.
 */
using System.Collections;
using Xamarin.Forms;

namespace selvoro
{
    /// <summary>
    /// A row of views, one per item of ItemsSource, made from ItemTemplate.
    /// </summary>
    public class ItemsControl : StackLayout
    {
        readonly ItemsSourceHelper _items;

        /// <summary>
        /// Binding a new collection makes the helper swap its change subscription to it.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ItemsControl), null,
                propertyChanged: (bindable, oldValue, newValue) => ((ItemsControl)bindable)._items.SetSource((IEnumerable)newValue));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsControl), null,
                propertyChanged: (bindable, oldValue, newValue) => ((ItemsControl)bindable)._items.SetTemplate((DataTemplate)newValue));

        public ItemsControl()
        {
            // StackLayout stacks vertically by default, so this makes the items run side by side.
            Orientation = StackOrientation.Horizontal;
            // Children is handed over as the list the helper clears and fills, so setting
            // ItemsSource to null empties the row.
            _items = new ItemsSourceHelper(Children);
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
    }
}

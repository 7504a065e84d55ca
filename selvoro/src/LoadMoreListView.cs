/*
 * A ListView with a footer label that both shows the paging state and accepts taps. The footer tap
 * and the appearing of the last row both go through LoadMore, which applies the CanLoadMore and
 * LoadStatus gate before running LoadMoreCommand, and changes to either property go through
 * ShowStatus to update the footer.
 */
using System.Collections;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace selvoro
{
    /// <summary>
    /// A list that asks for its next page: when the last row comes into view, or the footer is
    /// tapped, LoadMoreCommand runs, as long as CanLoadMore is set and no load is under way
    /// (LoadStatus not StatusLoading). The footer shows LoadStatus. ScrolledCommand runs on each
    /// scroll.
    /// </summary>
    public class LoadMoreListView : ListView
    {
        readonly Label _footer;

        /// <summary>
        /// Defaults to true, so paging is enabled until the view model clears it.
        /// </summary>
        public static readonly BindableProperty CanLoadMoreProperty =
            BindableProperty.Create(nameof(CanLoadMore), typeof(bool), typeof(LoadMoreListView), true,
                propertyChanged: (bindable, oldValue, newValue) => ((LoadMoreListView)bindable).ShowStatus());

        public static readonly BindableProperty LoadStatusProperty =
            BindableProperty.Create(nameof(LoadStatus), typeof(LoadMoreStatus), typeof(LoadMoreListView), LoadMoreStatus.StatusDefault,
                propertyChanged: (bindable, oldValue, newValue) => ((LoadMoreListView)bindable).ShowStatus());

        public static readonly BindableProperty LoadMoreCommandProperty =
            BindableProperty.Create(nameof(LoadMoreCommand), typeof(ICommand), typeof(LoadMoreListView), null);

        public static readonly BindableProperty ScrolledCommandProperty =
            BindableProperty.Create(nameof(ScrolledCommand), typeof(ICommand), typeof(LoadMoreListView), null);

        public LoadMoreListView()
        {
            _footer = new Label { HorizontalOptions = LayoutOptions.Center, FontSize = 13, TextColor = Color.Gray, Margin = new Thickness(0, 5) };
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => LoadMore();
            _footer.GestureRecognizers.Add(tap);
            Footer = _footer;
            // propertyChanged does not run for defaults, so the footer gets its first text and
            // visibility here: StatusDefault with CanLoadMore true shows the default text.
            ShowStatus();

            ItemAppearing += (sender, e) =>
            {
                var items = ItemsSource as IEnumerable;
                // Compares the appearing item with Equals against the last item of ItemsSource: an
                // empty source gives null and never matches, and an earlier item equal to the last
                // one also triggers a load.
                if (items != null && Equals(items.Cast<object>().LastOrDefault(), e.Item))
                    LoadMore();
            };
            Scrolled += (sender, e) =>
            {
                // Runs with a null parameter on every scroll event, so the command receives no
                // scroll position.
                var command = ScrolledCommand;
                if (command != null && command.CanExecute(null))
                    command.Execute(null);
            };
        }

        public bool CanLoadMore
        {
            get { return (bool)GetValue(CanLoadMoreProperty); }
            set { SetValue(CanLoadMoreProperty, value); }
        }

        public LoadMoreStatus LoadStatus
        {
            get { return (LoadMoreStatus)GetValue(LoadStatusProperty); }
            set { SetValue(LoadStatusProperty, value); }
        }

        public ICommand LoadMoreCommand
        {
            get { return (ICommand)GetValue(LoadMoreCommandProperty); }
            set { SetValue(LoadMoreCommandProperty, value); }
        }

        public ICommand ScrolledCommand
        {
            get { return (ICommand)GetValue(ScrolledCommandProperty); }
            set { SetValue(ScrolledCommandProperty, value); }
        }

        void LoadMore()
        {
            // The view model must set StatusLoading while a page loads, or else the last row
            // appearing again or a footer tap would run the command again.
            if (!CanLoadMore || LoadStatus == LoadMoreStatus.StatusLoading)
                return;
            var command = LoadMoreCommand;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        void ShowStatus()
        {
            switch (LoadStatus)
            {
                case LoadMoreStatus.StatusLoading:
                    _footer.Text = "正在加载...";
                    break;
                case LoadMoreStatus.StatusNoData:
                    _footer.Text = "没有更多数据了";
                    break;
                default:
                    _footer.Text = "加载更多";
                    break;
            }
            // Shown while more can load, or at the end with StatusNoData even when CanLoadMore is
            // false, so CanLoadMore false with StatusDefault hides it.
            _footer.IsVisible = CanLoadMore || LoadStatus == LoadMoreStatus.StatusNoData;
        }
    }
}

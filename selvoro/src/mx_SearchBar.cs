/*
 * Builds the whole visual tree once in the constructor: a rounded grey frame around a one-row grid
 * that holds the entry and three icon buttons. Bindable properties reach the children in two ways.
 * Text and Placeholder go through bindings whose source is the bar itself. Border colour, focus
 * and button visibility go through propertyChanged callbacks that write straight to the stored
 * child controls. Search and scan both end in Search, which reads SearchCommand and Text only when
 * it runs, so a command or text bound later is still used.
 */
using System.Windows.Input;
using quadatia;
using selvoro.fonts;
using Xamarin.Forms;

namespace selvoro
{
    /// <summary>
    /// A search box: an entry with optional scan, search and filter buttons. Completing the entry
    /// or tapping search runs SearchCommand with the text; filter runs FilterCommand; scan opens
    /// the camera scanner, puts the code it reads into the box and runs SearchCommand. The entry
    /// and the buttons carry the AutomationIds "text", "scan", "search" and "filter".
    /// </summary>
    public class mx_SearchBar : ContentView
    {
        /// <summary>
        /// The constructor assigns these children, and the propertyChanged callbacks below write to
        /// them, so those callbacks rely on construction having finished.
        /// </summary>
        readonly Frame _frame;
        readonly Entry _entry;
        readonly Button _scan;
        readonly Button _search;
        readonly Button _filter;

        /// <summary>
        /// TwoWay by default, so a view model bound to Text receives what the user types without
        /// asking for TwoWay itself.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(mx_SearchBar), null, BindingMode.TwoWay);

        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(mx_SearchBar), null);

        /// <summary>
        /// A propertyChanged callback runs only when the value changes, so the constructor copies
        /// the starting value into the frame itself.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(mx_SearchBar), Color.Transparent,
                propertyChanged: (bindable, oldValue, newValue) => ((mx_SearchBar)bindable)._frame.BorderColor = (Color)newValue);

        public static readonly BindableProperty SearchCommandProperty =
            BindableProperty.Create(nameof(SearchCommand), typeof(ICommand), typeof(mx_SearchBar), null);

        public static readonly BindableProperty FilterCommandProperty =
            BindableProperty.Create(nameof(FilterCommand), typeof(ICommand), typeof(mx_SearchBar), null);

        /// <summary>
        /// The entry's Focused and Unfocused handlers write back into this property, so a bound
        /// view model also sees focus changes the user makes. Setting it to the value it already
        /// holds raises no callback.
        /// </summary>
        public static readonly BindableProperty isFocusProperty =
            BindableProperty.Create(nameof(isFocus), typeof(bool), typeof(mx_SearchBar), false, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var bar = (mx_SearchBar)bindable;
                    if ((bool)newValue)
                        bar._entry.Focus();
                    else
                        bar._entry.Unfocus();
                });

        /// <summary>
        /// The default true matches a new button's visibility, so nothing has to be applied at
        /// construction; setting false hides the scan button.
        /// </summary>
        public static readonly BindableProperty isShowScanProperty =
            BindableProperty.Create(nameof(isShowScan), typeof(bool), typeof(mx_SearchBar), true,
                propertyChanged: (bindable, oldValue, newValue) => ((mx_SearchBar)bindable)._scan.IsVisible = (bool)newValue);

        public static readonly BindableProperty isShowSearchProperty =
            BindableProperty.Create(nameof(isShowSearch), typeof(bool), typeof(mx_SearchBar), true,
                propertyChanged: (bindable, oldValue, newValue) => ((mx_SearchBar)bindable)._search.IsVisible = (bool)newValue);

        public static readonly BindableProperty isShowFilterProperty =
            BindableProperty.Create(nameof(isShowFilter), typeof(bool), typeof(mx_SearchBar), true,
                propertyChanged: (bindable, oldValue, newValue) => ((mx_SearchBar)bindable)._filter.IsVisible = (bool)newValue);

        public mx_SearchBar()
        {
            // ReturnType.Search only changes the keyboard's return key. Pressing it raises
            // Completed, which runs the same Search as the search button.
            _entry = new Entry { AutomationId = "text", ReturnType = ReturnType.Search, BackgroundColor = Color.Transparent, FontSize = 14, VerticalOptions = LayoutOptions.Center };
            // The binding's source is this bar, so typing updates Text, and setting Text (as Scan
            // does) updates what the entry shows.
            _entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
            _entry.SetBinding(Entry.PlaceholderProperty, new Binding(nameof(Placeholder), source: this));
            _entry.Completed += (sender, e) => Search();
            // These two handlers keep isFocus in step with the entry's real focus state.
            _entry.Focused += (sender, e) => isFocus = true;
            _entry.Unfocused += (sender, e) => isFocus = false;

            _scan = IconButton("scan", IconFonts.scan);
            _scan.Clicked += (sender, e) => Scan();
            _search = IconButton("search", IconFonts.search);
            _search.Clicked += (sender, e) => Search();
            _filter = IconButton("filter", IconFonts.filter);
            // The filter command gets a null parameter, unlike SearchCommand, which gets the
            // current text.
            _filter.Clicked += (sender, e) =>
            {
                var command = FilterCommand;
                if (command != null && command.CanExecute(null))
                    command.Execute(null);
            };

            // One star column gives the entry whatever width remains, and three auto columns hold
            // scan, search and filter in that order, left to right.
            var row = new Grid { ColumnSpacing = 0, Padding = 0 };
            row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            row.Children.Add(_entry, 0, 0);
            row.Children.Add(_scan, 1, 0);
            row.Children.Add(_search, 2, 0);
            row.Children.Add(_filter, 3, 0);
            // BorderColor = BorderColor applies the property's current value, Transparent unless
            // already changed, because its callback has not run yet. The padding is 8 on the left
            // and right and 0 on the top and bottom.
            _frame = new Frame { Padding = new Thickness(8, 0), CornerRadius = 5, HasShadow = false, BackgroundColor = Color.FromHex("#ECECEC"), BorderColor = BorderColor, Content = row };
            Content = _frame;
        }

        /// <summary>
        /// Every icon button uses Fonts.IconFont, and the glyph is a code point from IconFonts.
        /// WidthRequest 40 makes each auto column about 40 units wide while its button is visible.
        /// </summary>
        static Button IconButton(string automationId, string glyph)
        {
            return new Button
            {
                AutomationId = automationId,
                Text = glyph,
                FontFamily = Fonts.IconFont,
                FontSize = 20,
                WidthRequest = 40,
                Padding = 0,
                TextColor = Color.Gray,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center
            };
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public ICommand SearchCommand
        {
            get { return (ICommand)GetValue(SearchCommandProperty); }
            set { SetValue(SearchCommandProperty, value); }
        }

        public ICommand FilterCommand
        {
            get { return (ICommand)GetValue(FilterCommandProperty); }
            set { SetValue(FilterCommandProperty, value); }
        }

        public bool isFocus
        {
            get { return (bool)GetValue(isFocusProperty); }
            set { SetValue(isFocusProperty, value); }
        }

        public bool isShowScan
        {
            get { return (bool)GetValue(isShowScanProperty); }
            set { SetValue(isShowScanProperty, value); }
        }

        public bool isShowSearch
        {
            get { return (bool)GetValue(isShowSearchProperty); }
            set { SetValue(isShowSearchProperty, value); }
        }

        public bool isShowFilter
        {
            get { return (bool)GetValue(isShowFilterProperty); }
            set { SetValue(isShowFilterProperty, value); }
        }

        void Search()
        {
            // Text keeps its default of null until something is typed or set, and it is passed
            // as-is to both CanExecute and Execute.
            var command = SearchCommand;
            if (command != null && command.CanExecute(Text))
                command.Execute(Text);
        }

        /// <summary>
        /// Single scan: the scanner page closes itself after one code.
        /// </summary>
        async void Scan()
        {
            // The callback sets Text, which the binding carries into the entry, and then runs
            // Search, so a scanned code is searched exactly as if it had been typed.
            var scanner = new mx_ScanBar();
            scanner.OnScanResult = result =>
            {
                Text = result.Text;
                Search();
            };
            // The scanner is pushed through Application.Current.MainPage's Navigation, not through
            // the page that holds this bar, so the main page must support PushAsync.
            await Application.Current.MainPage.Navigation.PushAsync(scanner);
        }
    }
}

/*
 * Builds the home page in code: a header, a card carousel, three charts and four shortcut buttons,
 * mostly bound to the passed view model.
 */
using System;
using selvoro;
using lanreren.fonts;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace lanreren.Views
{
    public partial class home_page : mx_ContentPage
    {
        /// <summary>
        /// The header, card area and store button take their background from
        /// BindingContext.CardBgColor, read through this carousel.
        /// </summary>
        private CarouselView carouse;
        private IndicatorView indicatorView;
        private ToolButton kucun, kaidan, yaohuo, pandian;

        public home_page(home_vm model)
        {
            InitializeComponent();
            BindingContext = model;
        }

        private void InitializeComponent()
        {
            var pageBackground = Color.FromRgb(236, 236, 236);

            var layoutRoot = new Grid
            {
                RowSpacing = 0,
                BackgroundColor = pageBackground
            };
            layoutRoot.RowDefinitions.Add(new RowDefinition { Height = new GridLength(65) });
            layoutRoot.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            indicatorView = new IndicatorView
            {
                MaximumVisible = 6,
                Margin = new Thickness(0, 0, -5, 5),
                IndicatorColor = Color.LightGray,
                SelectedIndicatorColor = Color.DarkGray,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End
            };

            carouse = new CarouselView();
            carouse.SetBinding(ItemsView.ItemsSourceProperty, "ListCar");
            carouse.SetBinding(CarouselView.CurrentItemChangedCommandProperty, "CardItemChangeCommand");
            carouse.SetBinding(CarouselView.CurrentItemChangedCommandParameterProperty, new Binding("CurrentItem", source: RelativeBindingSource.Self));
            carouse.IndicatorView = indicatorView;
            carouse.ItemTemplate = CreateItemTemplate();

            // Header with the store title and the store switch button
            var header = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(10, 0, 10, 0),
                RowSpacing = 0,
                ColumnSpacing = 0
            };
            Grid.SetRow(header, 0);
            header.SetBinding(VisualElement.BackgroundColorProperty, new Binding("BindingContext.CardBgColor", source: carouse));
            header.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
            header.RowDefinitions.Add(new RowDefinition { Height = new GridLength(35) });

            var titleBar = new StackLayout
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            Grid.SetRow(titleBar, 1);

            var storeTitle = new Label
            {
                FontSize = 20,
                TextColor = Color.White,
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            storeTitle.SetBinding(Label.TextProperty, "Store_Title");
            titleBar.Children.Add(storeTitle);

            var selectStore = new Button
            {
                HeightRequest = 30,
                WidthRequest = 30,
                Padding = new Thickness(0),
                Margin = new Thickness(0),
                FontSize = 20,
                Text = IconFonts.qiehuan2,
                CornerRadius = 15,
                FontFamily = Fonts.IconFont
            };
            selectStore.SetBinding(VisualElement.BackgroundColorProperty, new Binding("BindingContext.CardBgColor", source: carouse));
            selectStore.SetBinding(Button.TextColorProperty, new Binding("BindingContext.CardIconColor", source: carouse));
            selectStore.SetBinding(Button.CommandProperty, "Select_StoreCommand");
            selectStore.SetBinding(VisualElement.IsVisibleProperty, "isShowSetStore");
            titleBar.Children.Add(selectStore);

            header.Children.Add(titleBar);
            layoutRoot.Children.Add(header);

            var bodyScroll = new ScrollView
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            Grid.SetRow(bodyScroll, 1);

            var body = new Grid
            {
                RowSpacing = 0,
                BackgroundColor = pageBackground
            };
            body.RowDefinitions.Add(new RowDefinition { Height = new GridLength(170) });
            body.RowDefinitions.Add(new RowDefinition { Height = new GridLength(70) });
            body.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Summary cards
            var cardArea = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(10, 0, 10, 0),
                RowSpacing = 0,
                ColumnSpacing = 0
            };
            Grid.SetRow(cardArea, 0);
            cardArea.SetBinding(VisualElement.BackgroundColorProperty, new Binding("BindingContext.CardBgColor", source: carouse));
            cardArea.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            cardArea.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0) });
            cardArea.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0) });
            cardArea.RowDefinitions.Add(new RowDefinition { Height = new GridLength(150) });

            var cardIcon = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 50, 0),
                Opacity = 0.7,
                FontSize = 90,
                Text = IconFonts.xiaoliang,
                FontFamily = Fonts.IconFont
            };
            Grid.SetColumn(cardIcon, 0);
            Grid.SetRow(cardIcon, 2);
            cardIcon.SetBinding(Label.TextColorProperty, new Binding("BindingContext.CardIconColor", source: carouse));
            cardArea.Children.Add(cardIcon);

            var cardPanel = new Grid { Margin = new Thickness(0) };
            Grid.SetColumn(cardPanel, 0);
            Grid.SetRow(cardPanel, 2);
            cardPanel.Children.Add(carouse);
            cardPanel.Children.Add(indicatorView);
            cardArea.Children.Add(cardPanel);

            var cardBusy = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Opacity = 0.7
            };
            Grid.SetColumn(cardBusy, 0);
            Grid.SetRow(cardBusy, 2);
            cardBusy.SetBinding(VisualElement.IsVisibleProperty, "CardIsVisible");
            cardBusy.SetBinding(ActivityIndicator.IsRunningProperty, "CardIsRunning");
            cardArea.Children.Add(cardBusy);

            body.Children.Add(cardArea);

            // Charts
            var chartPanel = new StackLayout
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0)
            };
            Grid.SetRow(chartPanel, 2);

            var charts = new Grid { RowSpacing = 0 };
            charts.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0) });
            var tMoneyRow = new RowDefinition();
            tMoneyRow.SetBinding(RowDefinition.HeightProperty, "InvTMoney_Bar_Height");
            charts.RowDefinitions.Add(tMoneyRow);
            charts.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10) });
            var countRow = new RowDefinition();
            countRow.SetBinding(RowDefinition.HeightProperty, "InvCount_Bar_Height");
            charts.RowDefinitions.Add(countRow);
            charts.RowDefinitions.Add(new RowDefinition { Height = new GridLength(10) });
            charts.RowDefinitions.Add(new RowDefinition { Height = new GridLength(300) });

            Button CreateChartButton(int column, string icon, string commandPath)
            {
                var button = new Button
                {
                    HeightRequest = 30,
                    Padding = new Thickness(0, 3, 0, 0),
                    Margin = new Thickness(0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    FontSize = 20,
                    BackgroundColor = Color.White,
                    Text = icon,
                    FontFamily = Fonts.IconFont,
                    TextColor = Color.Black
                };
                Grid.SetRow(button, 0);
                Grid.SetColumn(button, column);
                button.SetBinding(Button.CommandProperty, commandPath);
                return button;
            }

            Grid CreateChartCard(int row, string titlePath, string showSetCommandPath, string refreshCommandPath, string setCommandPath, string modelPath, string isVisiblePath, string isRunningPath)
            {
                var card = new Grid
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(10),
                    BackgroundColor = Color.White,
                    RowSpacing = 0,
                    ColumnSpacing = 0
                };
                Grid.SetRow(card, row);
                card.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
                card.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                card.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                card.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
                card.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });
                card.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30) });

                var title = new Label
                {
                    HeightRequest = 30,
                    Margin = new Thickness(0),
                    FontSize = 16
                };
                Grid.SetRow(title, 0);
                Grid.SetColumn(title, 0);
                title.SetBinding(Label.TextProperty, titlePath);
                card.Children.Add(title);

                if (showSetCommandPath != null)
                {
                    card.Children.Add(CreateChartButton(1, IconFonts.number, showSetCommandPath));
                }
                card.Children.Add(CreateChartButton(2, IconFonts.refresh, refreshCommandPath));
                card.Children.Add(CreateChartButton(3, IconFonts.config, setCommandPath));

                var plotScroll = new ScrollView
                {
                    Orientation = ScrollOrientation.Both,
                    Margin = new Thickness(5, 0, 5, 0)
                };
                Grid.SetRow(plotScroll, 1);
                Grid.SetColumnSpan(plotScroll, 4);
                var plot = new OxyPlot.Xamarin.Forms.PlotView
                {
                    WidthRequest = 10,
                    HeightRequest = 10
                };
                plot.SetBinding(OxyPlot.Xamarin.Forms.PlotView.ModelProperty, modelPath);
                plotScroll.Content = plot;
                card.Children.Add(plotScroll);

                var busy = new ActivityIndicator
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Opacity = 0.7
                };
                Grid.SetRow(busy, 1);
                Grid.SetColumnSpan(busy, 4);
                busy.SetBinding(VisualElement.IsVisibleProperty, isVisiblePath);
                busy.SetBinding(ActivityIndicator.IsRunningProperty, isRunningPath);
                card.Children.Add(busy);

                return card;
            }

            charts.Children.Add(CreateChartCard(1, "InvTMoney_Bar_Title", "InvTMoney_BarShowSetCommand", "InvTMoney_BarReshCommand", "InvTMoney_BarSetCommand", "Models_InvTMoney_Bar", "InvTMoney_BarIsVisible", "InvTMoney_BarIsRunning"));
            charts.Children.Add(CreateChartCard(3, "InvCount_Bar_Title", "InvCount_BarShowSetCommand", "InvCount_BarReshCommand", "InvCount_BarSetCommand", "Models_InvCount_Bar", "InvCount_BarIsVisible", "InvCount_BarIsRunning"));
            charts.Children.Add(CreateChartCard(5, "InvDayTMoney_Line_Title", null, "InvDayTMoney_LineReshCommand", "InvDayTMoney_LineSetCommand", "Models_InvDayTMoney_Line", "InvDayTMoney_LineIsVisible", "InvDayTMoney_LineIsRunning"));

            chartPanel.Children.Add(charts);
            body.Children.Add(chartPanel);

            // Shortcut bar
            var toolBar = new Grid
            {
                Margin = new Thickness(0, -20, 0, 0),
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.End,
                ColumnSpacing = 0
            };
            Grid.SetRow(toolBar, 1);
            toolBar.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var toolFrame = new Frame
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.White,
                Margin = new Thickness(5, 0, 5, 10),
                Padding = new Thickness(1),
                HasShadow = false,
                CornerRadius = 5
            };
            Grid.SetRow(toolFrame, 0);

            var tools = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                HeightRequest = 60,
                MinimumHeightRequest = 50,
                Padding = new Thickness(10, 10)
            };
            tools.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            for (int i = 0; i < 4; i++)
            {
                tools.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) });
            }

            ToolButton CreateToolButton(int column, string text, string icon, Color color)
            {
                var button = new ToolButton
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                Grid.SetRow(button, 0);
                Grid.SetColumn(button, column);
                button.SetValue(ToolButton.TextProperty, text);
                button.SetValue(ToolButton.IconProperty, icon);
                button.SetValue(ToolButton.TextColorProperty, color);
                button.SetValue(ToolButton.IconFontSizeProperty, 28d);
                button.SetValue(ToolButton.FontSizeProperty, 11d);
                return button;
            }

            kucun = CreateToolButton(0, "库存", IconFonts.kucun, Color.FromRgb(61, 190, 63));
            kucun.Clicked += kucun_Clicked;
            tools.Children.Add(kucun);

            kaidan = CreateToolButton(1, "开单", IconFonts.kaidan, Color.FromRgb(240, 73, 24));
            kaidan.Clicked += kaidan_Clicked;
            tools.Children.Add(kaidan);

            yaohuo = CreateToolButton(2, "要货", IconFonts.shenqing, Color.FromRgb(63, 170, 215));
            yaohuo.Clicked += yaohuo_Clicked;
            tools.Children.Add(yaohuo);

            pandian = CreateToolButton(3, "盘点", IconFonts.ckpd, Color.FromRgb(191, 71, 147));
            pandian.Clicked += pandian_Clicked;
            tools.Children.Add(pandian);

            toolFrame.Content = tools;
            toolBar.Children.Add(toolFrame);
            body.Children.Add(toolBar);

            bodyScroll.Content = body;
            layoutRoot.Children.Add(bodyScroll);

            Content = layoutRoot;
        }
    }
}

/*
 * Builds the sales page layout in code, binding the bill line list, the empty-state label, the
 * member and total footer, and checkout to the page's binding context.
 */
using welmerio;
using System;
using Plugin.Media.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using norsatro.Models;
using selvoro;
using ZXing.Net.Mobile.Forms;
using lanreren.fonts;
using norsatro;
using Newtonsoft.Json;
using ZXing;

namespace lanreren.Views
{
	public partial class pos_page : mx_ContentPage
	{
		private Label lbl_nodata;
		/// <summary>
		/// Both fields are also registered in the page's name scope, so name lookups on this page
		/// can find them.
		/// </summary>
		private LoadMoreListView lvbodys;

		private void InitializeComponent()
		{
			var convertResources = new ResourceDictionary();
			convertResources.Add("imageToBase64", new norsatro.Convert.imageConverter());
			var invPicResources = new ResourceDictionary();
			invPicResources.Add("InvPicConverter", new lanreren.ValueConverter.InvPicConverter());

			this.SetBinding(Page.TitleProperty, "Title");
			Resources.Add(convertResources);
			Resources.Add(invPicResources);

			string iconFontFamily = null;
			if (Device.RuntimePlatform == Device.iOS)
				iconFontFamily = "iconfont";
			else if (Device.RuntimePlatform == Device.Android)
				iconFontFamily = "iconfont.ttf#";

			ToolbarItem CreateToolbarItem(string glyph, string commandPath)
			{
				var item = new ToolbarItem();
				item.SetBinding(MenuItem.CommandProperty, commandPath);
				item.IconImageSource = new FontImageSource
				{
					Glyph = glyph,
					FontFamily = iconFontFamily,
					Size = 30,
					Color = Color.White
				};
				return item;
			}

			ToolbarItems.Add(CreateToolbarItem(IconFonts.scan, "ScanCommand"));
			ToolbarItems.Add(CreateToolbarItem(IconFonts.add, "AddCommand"));
			ToolbarItems.Add(CreateToolbarItem(IconFonts.more_point, "ToolbarItemCommand"));

			var mainGrid = new Grid
			{
				RowSpacing = 0,
				BackgroundColor = Color.FromHex("#F2F2F2")
			};
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(54) });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

			var topBar = new Grid();
			Grid.SetRow(topBar, 0);
			topBar.SetBinding(VisualElement.BackgroundColorProperty, "Title_bgcolor");
			mainGrid.Children.Add(topBar);

			var titleBar = new Grid();
			Grid.SetRow(titleBar, 1);
			titleBar.SetBinding(VisualElement.BackgroundColorProperty, "Title_bgcolor");

			var titleLabel = new Label
			{
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(10, 0, 0, 5),
				TextColor = Color.White,
				FontSize = 18
			};
			titleLabel.SetBinding(Label.TextProperty, "Title");
			titleBar.Children.Add(titleLabel);

			var headerButtons = new Grid
			{
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 0, 10, 0),
				HeightRequest = 30,
				BackgroundColor = Color.Transparent
			};
			headerButtons.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			headerButtons.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			headerButtons.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			Button CreateHeaderButton(int column, string glyph, string commandPath)
			{
				var button = new Button
				{
					Margin = new Thickness(8, 0, 0, 0),
					Padding = new Thickness(0),
					FontSize = 24,
					Text = glyph,
					FontFamily = Fonts.IconFont,
					CornerRadius = 15,
					TextColor = Color.White,
					WidthRequest = 30
				};
				Grid.SetColumn(button, column);
				button.SetBinding(VisualElement.BackgroundColorProperty, "Title_bgcolor");
				button.SetBinding(Button.CommandProperty, commandPath);
				return button;
			}

			headerButtons.Children.Add(CreateHeaderButton(0, IconFonts.scan, "ScanCommand"));
			headerButtons.Children.Add(CreateHeaderButton(1, IconFonts.add, "AddCommand"));
			headerButtons.Children.Add(CreateHeaderButton(2, IconFonts.more_point, "ToolbarItemCommand"));
			titleBar.Children.Add(headerButtons);
			mainGrid.Children.Add(titleBar);

			var bodyGrid = new Grid
			{
				BackgroundColor = Color.White,
				RowSpacing = 0
			};
			Grid.SetRow(bodyGrid, 2);
			bodyGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			bodyGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(75) });

			var bodyStack = new StackLayout
			{
				BackgroundColor = Color.FromHex("#E8E8E8"),
				Margin = new Thickness(0),
				Padding = new Thickness(0)
			};
			Grid.SetRow(bodyStack, 0);

			lbl_nodata = new Label
			{
				Margin = new Thickness(0, 300, 0, 0),
				Text = "请添加商品！",
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				FontSize = 15
			};
			lbl_nodata.SetBinding(VisualElement.IsVisibleProperty, "IsShowNoData");
			bodyStack.Children.Add(lbl_nodata);

			lvbodys = new LoadMoreListView
			{
				RowHeight = 85,
				Margin = new Thickness(0),
				VerticalOptions = LayoutOptions.FillAndExpand,
				HasUnevenRows = true,
				IsPullToRefreshEnabled = false
			};
			lvbodys.SetBinding(ListView.ItemsSourceProperty, "PosBill.JX_XSBillBodys", BindingMode.TwoWay);
			lvbodys.SetBinding(VisualElement.IsVisibleProperty, "IsShowListView");
			lvbodys.SetBinding(LoadMoreListView.CanLoadMoreProperty, "CanLoadMore");
			lvbodys.SetBinding(LoadMoreListView.LoadStatusProperty, "LoadStatus");
			lvbodys.SetBinding(ListView.SelectedItemProperty, "listview_SelectedItem");
			lvbodys.ItemSelected += lvbodys_ItemSelected;
			lvbodys.SelectionMode = ListViewSelectionMode.None;

			var itemTemplateLoader = new wb { root = this };
			var itemTemplate = new DataTemplate(itemTemplateLoader.LoadDataTemplate);
			itemTemplateLoader.parentValues = new object[] { itemTemplate, lvbodys, bodyStack, bodyGrid, mainGrid, this };
			lvbodys.ItemTemplate = itemTemplate;
			bodyStack.Children.Add(lvbodys);
			var pageNames = new Xamarin.Forms.Internals.NameScope();
			Xamarin.Forms.Internals.NameScope.SetNameScope(this, pageNames);
			((Xamarin.Forms.Internals.INameScope)pageNames).RegisterName("lbl_nodata", lbl_nodata);
			((Xamarin.Forms.Internals.INameScope)pageNames).RegisterName("lvbodys", lvbodys);
			bodyGrid.Children.Add(bodyStack);

			var footerGrid = new Grid
			{
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				ColumnSpacing = 0
			};
			Grid.SetRow(footerGrid, 1);
			footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.4, GridUnitType.Star) });
			footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.3, GridUnitType.Star) });

			var summaryGrid = new Grid
			{
				Margin = new Thickness(5, 0),
				Padding = new Thickness(0),
				RowSpacing = 0,
				ColumnSpacing = 0
			};
			Grid.SetColumn(summaryGrid, 0);
			summaryGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(33) });
			summaryGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(33) });
			summaryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.4, GridUnitType.Star) });
			summaryGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.3, GridUnitType.Star) });

			var memberGrid = new Grid { RowSpacing = 0 };
			Grid.SetRow(memberGrid, 1);
			Grid.SetColumn(memberGrid, 0);
			Grid.SetColumnSpan(memberGrid, 2);
			memberGrid.RowDefinitions.Add(new RowDefinition());
			memberGrid.RowDefinitions.Add(new RowDefinition());

			var memberCodeSpan = new Span();
			memberCodeSpan.SetBinding(Span.TextProperty, "SelectVM_VMCode");
			var memberFormatted = new FormattedString();
			memberFormatted.Spans.Add(new Span { Text = "会员：" });
			memberFormatted.Spans.Add(memberCodeSpan);

			var memberLabel = new Label
			{
				FontSize = 13,
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				VerticalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Center,
				FormattedText = memberFormatted
			};
			Grid.SetRow(memberLabel, 0);
			memberGrid.Children.Add(memberLabel);

			var balanceSpan = new Span();
			balanceSpan.SetBinding(Span.TextProperty, "SelectVM_YE", stringFormat: "{0:F2}");
			var pointsSpan = new Span();
			pointsSpan.SetBinding(Span.TextProperty, "SelectVM_JF");
			var accountFormatted = new FormattedString();
			accountFormatted.Spans.Add(new Span { Text = "余额：" });
			accountFormatted.Spans.Add(balanceSpan);
			accountFormatted.Spans.Add(new Span { Text = "积分：" });
			accountFormatted.Spans.Add(pointsSpan);

			var accountLabel = new Label
			{
				FontSize = 13,
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				VerticalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Center,
				FormattedText = accountFormatted
			};
			Grid.SetRow(accountLabel, 1);
			memberGrid.Children.Add(accountLabel);
			summaryGrid.Children.Add(memberGrid);

			var totalGrid = new Grid();
			Grid.SetRow(totalGrid, 0);
			Grid.SetColumn(totalGrid, 0);
			Grid.SetColumnSpan(totalGrid, 2);

			var dueTextSpan = new Span();
			dueTextSpan.SetBinding(Span.TextProperty, "YSText");
			var totalMoneySpan = new Span { TextColor = Color.Red };
			totalMoneySpan.SetBinding(Span.TextProperty, "PosBill.TotalMoney", stringFormat: "{0:F2}");
			var totalFormatted = new FormattedString();
			totalFormatted.Spans.Add(dueTextSpan);
			totalFormatted.Spans.Add(totalMoneySpan);

			var totalLabel = new Label
			{
				FontSize = 18,
				VerticalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Center,
				TextColor = Color.Red,
				FormattedText = totalFormatted
			};
			totalGrid.Children.Add(totalLabel);
			summaryGrid.Children.Add(totalGrid);
			footerGrid.Children.Add(summaryGrid);

			var commitButton = new Button
			{
				BackgroundColor = Color.FromHex("#2196F3"),
				TextColor = Color.White,
				FontSize = 18,
				HorizontalOptions = LayoutOptions.Center,
				WidthRequest = 260,
				CornerRadius = 60,
				Margin = new Thickness(10)
			};
			Grid.SetColumn(commitButton, 1);
			Grid.SetRow(commitButton, 0);
			Grid.SetRowSpan(commitButton, 3);
			commitButton.SetBinding(Button.TextProperty, "totalNum", stringFormat: "结账({0:F2})");
			commitButton.SetBinding(Button.CommandProperty, "CommitCommand");
			footerGrid.Children.Add(commitButton);

			bodyGrid.Children.Add(footerGrid);
			mainGrid.Children.Add(bodyGrid);

			Content = mainGrid;
		}
	}
}

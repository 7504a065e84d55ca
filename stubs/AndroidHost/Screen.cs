// Stand-in for the phone's screen (the host): what is on screen, read from the Xamarin.Forms
// pages as the Android renderers would draw them. The page in front is found through the main
// page (modal pages, navigation stacks, the selected tab); its visible elements are visited in
// tree order; list rows are the rows the lists' templates make for their items; popups lie on
// top of the page. Must run on the UI thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
    /// <summary>One visible element met on the screen.</summary>
    sealed class Seen
    {
        public Element Element;
        /// <summary>The list and row the element is in (row = -1 outside rows).</summary>
        public ItemsViewRow Row;
        public int Depth;
    }

    /// <summary>A row of a ListView or CollectionView: its index as shown, and where it is.</summary>
    sealed class ItemsViewRow
    {
        public View List;
        public int Index;
        public int Group = -1;
        public int InGroup;
        public object Item;
        public Cell Cell;
        public View Content;
    }

    static class Screen
    {
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> itemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();

        /// <summary>The chain of pages from the main page to the page in front.</summary>
        public static List<Page> PageChain()
        {
            var chain = new List<Page>();
            var main = Application.Current?.MainPage;
            if (main == null)
                return chain;
            var modal = main.Navigation.ModalStack.LastOrDefault();
            var page = modal ?? main;
            while (page != null)
            {
                chain.Add(page);
                switch (page)
                {
                    case NavigationPage nav:
                        page = nav.CurrentPage;
                        break;
                    case TabbedPage tabs:
                        page = tabs.CurrentPage;
                        break;
                    case CarouselPage carousel:
                        page = carousel.CurrentPage;
                        break;
                    case FlyoutPage flyout:
                        page = flyout.IsPresented ? flyout.Flyout : flyout.Detail;
                        break;
                    default:
                        page = null;
                        break;
                }
            }
            return chain;
        }

        public static Page FrontPage()
        {
            return PageChain().LastOrDefault();
        }

        /// <summary>The popups over the app's window (those of an earlier, destroyed activity are gone with it).</summary>
        public static IReadOnlyList<PopupPage> Popups()
        {
            return PopupNavigation.Instance.PopupStack.Where(p => OfCurrentApp(p)).ToList();
        }

        /// <summary>The dialogs open over the app's window, oldest first.</summary>
        public static List<OpenDialog> Dialogs()
        {
            return Xamarin.Forms.Platform.Android.Dialogs.Open.Where(d => OfCurrentApp(d.Page)).ToList();
        }

        static bool OfCurrentApp(Element element)
        {
            var app = Application.Current;
            for (var e = element; e != null; e = e.Parent)
                if (e == app)
                    return true;
            return false;
        }

        /// <summary>The toolbar items on the bar: those of the pages in front that show a navigation bar.</summary>
        public static List<ToolbarItem> ToolbarItems()
        {
            var items = new List<ToolbarItem>();
            var chain = PageChain();
            foreach (var page in chain)
            {
                if (page is NavigationPage)
                    continue;
                if (!NavigationPage.GetHasNavigationBar(page))
                    continue;
                items.AddRange(page.ToolbarItems);
            }
            return items;
        }

        /// <summary>What a toolbar item shows: its text, else its icon ("[glyph name]" or the image file).</summary>
        public static string ToolbarLabel(ToolbarItem item)
        {
            if (!string.IsNullOrEmpty(item.Text))
                return item.Text;
            if (!string.IsNullOrEmpty(item.StyleId))
                return item.StyleId;
            switch (item.IconImageSource)
            {
                case FontImageSource font when !string.IsNullOrEmpty(font.Glyph):
                    return Readable(font.Glyph);
                case FileImageSource file when !string.IsNullOrEmpty(file.File):
                    return file.File;
                default:
                    return "icon";
            }
        }

        public static TabbedPage Tabs()
        {
            return PageChain().OfType<TabbedPage>().LastOrDefault();
        }

        // ---- walking the visible tree -----------------------------------------------------

        /// <summary>Visits the visible elements of root in tree order.</summary>
        public static List<Seen> Walk(Element root)
        {
            var seen = new List<Seen>();
            Visit(root, null, 0, seen);
            return seen;
        }

        static void Visit(Element element, ItemsViewRow row, int depth, List<Seen> seen)
        {
            if (element == null)
                return;
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            // Every element with IsVisible set is listed, including ones scrolled out of view,
            // clipped, or at Opacity 0. On Android none of these show on the screen.
            seen.Add(new Seen { Element = element, Row = row, Depth = depth });

            switch (element)
            {
                case ListView list:
                    VisitListView(list, depth, seen);
                    return;
                case ItemsView items:
                    VisitItemsView(items, depth, seen);
                    return;
                case TableView table:
                    foreach (var section in table.Root)
                        foreach (var cell in section)
                            Visit(cell, row, depth + 1, seen);
                    return;
                case ViewCell viewCell:
                    Visit(viewCell.View, row, depth + 1, seen);
                    return;
                case Cell _:
                    return;
                case lanreren.Control.GuestureLockView _:
                    return;
            }

            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                Visit(child, row, depth + 1, seen);
        }

        /// <summary>The rows of a ListView, group by group, numbered from 0 across groups.</summary>
        public static List<ItemsViewRow> Rows(ListView list)
        {
            var rows = new List<ItemsViewRow>();
            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (int g = 0; g < templated.Count; g++)
                {
                    var group = templated.GetGroup(g);
                    for (int k = 0; k < group.Count; k++)
                        rows.Add(new ItemsViewRow { List = list, Index = rows.Count, Group = g, InGroup = k, Item = group.ListProxy[k], Cell = group[k] });
                }
            }
            else
            {
                for (int k = 0; k < templated.Count; k++)
                    rows.Add(new ItemsViewRow { List = list, Index = k, InGroup = k, Item = templated.ListProxy[k], Cell = templated[k] });
            }
            return rows;
        }

        static void VisitListView(ListView list, int depth, List<Seen> seen)
        {
            var controller = (IListViewController)list;
            Visit(controller.HeaderElement, null, depth + 1, seen);
            // Every row of the templated items is visited. Android's ListView only makes cells for
            // the rows that fit in view and recycles them while scrolling.
            foreach (var row in Rows(list))
                Visit(row.Cell, row, depth + 1, seen);
            Visit(controller.FooterElement, null, depth + 1, seen);
        }

        /// <summary>The rows of a CollectionView or CarouselView: one view per item, made from its template once.</summary>
        public static List<ItemsViewRow> Rows(ItemsView items)
        {
            var rows = new List<ItemsViewRow>();
            if (items.ItemsSource == null)
                return rows;
            var views = itemViews.GetOrCreateValue(items);
            int index = 0;
            // A view is made for every item in ItemsSource and kept in itemViews for as long as
            // the items view lives. Android's CollectionView only realizes the items in view and
            // reuses their views. A null item is never cached, so it gets a fresh view on each
            // call.
            foreach (var item in items.ItemsSource.Cast<object>().ToList())
            {
                if (item == null || !views.TryGetValue(item, out var view))
                {
                    view = CreateItemView(items, item);
                    if (item != null)
                        views[item] = view;
                }
                rows.Add(new ItemsViewRow { List = items, Index = index++, Item = item, Content = view });
            }
            return rows;
        }

        static View CreateItemView(ItemsView items, object item)
        {
            var template = items.ItemTemplate;
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, items);
            View view = template?.CreateContent() as View ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;
            view.Parent = items;
            return view;
        }

        static void VisitItemsView(ItemsView items, int depth, List<Seen> seen)
        {
            var rows = Rows(items);
            if (rows.Count == 0 && items.EmptyView is View empty)
                Visit(empty, null, depth + 1, seen);
            foreach (var row in rows)
                Visit(row.Content, row, depth + 1, seen);
        }

        // ---- what is shown --------------------------------------------------------------------

        public static string Name(Element element)
        {
            return string.IsNullOrEmpty(element.StyleId) ? null : element.StyleId;
        }

        static Dictionary<char, string> glyphs;

        /// <summary>
        /// The icon font's glyphs by code point, named as the app's IconFonts classes name them
        /// (a glyph is a private use character, drawn as an icon by the icon font).
        /// </summary>
        static Dictionary<char, string> Glyphs()
        {
            if (glyphs != null)
                return glyphs;
            var map = new Dictionary<char, string>();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (System.Reflection.ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types.Where(t => t.Name == "IconFonts"))
                    foreach (var field in type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                        if (field.FieldType == typeof(string) && field.GetValue(null) is string glyph && glyph.Length == 1 && IsGlyph(glyph[0]) && !map.ContainsKey(glyph[0]))
                            map[glyph[0]] = field.Name;
            }
            return glyphs = map;
        }

        static bool IsGlyph(char c)
        {
            return c >= '\uE000' && c <= '\uF8FF';
        }

        /// <summary>Text as the screen shows it: an icon-font glyph shows as [its name].</summary>
        public static string Readable(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text ?? "";
            var sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (IsGlyph(c))
                    sb.Append('[').Append(Glyphs().TryGetValue(c, out var name) ? name : "icon").Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString().Trim();
        }

        /// <summary>The letters of a text without its icons.</summary>
        public static string Plain(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text ?? "";
            return new string(text.Where(c => !IsGlyph(c)).ToArray()).Trim();
        }

        public static string LabelText(Label label)
        {
            return Readable(RawText(label));
        }

        public static string RawText(Label label)
        {
            if (label.FormattedText != null)
                return string.Concat(label.FormattedText.Spans.Select(s => s.Text));
            return label.Text;
        }

        static string Source(ImageSource source)
        {
            switch (source)
            {
                case null:
                    return "";
                case FileImageSource file:
                    return file.File;
                case UriImageSource uri:
                    return uri.Uri?.ToString();
                case FontImageSource font:
                    return "icon";
                default:
                    return source.GetType().Name;
            }
        }

        static string Quote(string s)
        {
            return "\"" + (s ?? "") + "\"";
        }

        static string Head(string kind, Element e)
        {
            var name = Name(e);
            return name == null ? kind : kind + " " + name;
        }

        /// <summary>One line for an element, or null when it shows nothing of its own.</summary>
        public static string Describe(Element e)
        {
            string disabled = e is VisualElement v && !v.IsEnabled ? " (disabled)" : "";
            switch (e)
            {
                case Label label:
                    {
                        var text = LabelText(label);
                        if (string.IsNullOrEmpty(text))
                            return Name(e) == null ? null : Head("icon", e);
                        return Head("label", e) + ": " + text;
                    }
                case Button button:
                    {
                        var text = Readable(button.Text);
                        return Head("button", e) + (string.IsNullOrEmpty(text) ? "" : ": " + text) + disabled;
                    }
                case ImageButton imageButton:
                    return Head("imagebutton", e) + ": " + Source(imageButton.Source) + disabled;
                case SearchBar search:
                    return Head("searchbar", e) + ": " + Quote(search.Text) + (string.IsNullOrEmpty(search.Text) && !string.IsNullOrEmpty(search.Placeholder) ? " (" + search.Placeholder + ")" : "");
                case Entry entry:
                    {
                        var text = entry.IsPassword ? new string('•', entry.Text?.Length ?? 0) : entry.Text;
                        return Head("entry", e) + ": " + Quote(text) + (string.IsNullOrEmpty(entry.Text) && !string.IsNullOrEmpty(entry.Placeholder) ? " (" + entry.Placeholder + ")" : "") + disabled;
                    }
                case Editor editor:
                    return Head("editor", e) + ": " + Quote(editor.Text) + disabled;
                case Switch sw:
                    return Head("switch", e) + ": " + (sw.IsToggled ? "on" : "off") + disabled;
                case CheckBox check:
                    return Head("checkbox", e) + ": " + (check.IsChecked ? "[x]" : "[ ]") + disabled;
                case RadioButton radio:
                    return Head("radio", e) + ": " + (radio.IsChecked ? "(•) " : "( ) ") + Readable(radio.Content?.ToString()) + disabled;
                case Picker picker:
                    return Head("picker", e) + ": " + Quote(picker.SelectedItem == null ? "" : picker.ItemDisplayBinding == null ? picker.SelectedItem.ToString() : picker.Items.ElementAtOrDefault(picker.SelectedIndex)) + (string.IsNullOrEmpty(picker.Title) ? "" : " (" + picker.Title + ")");
                case DatePicker date:
                    return Head("date", e) + ": " + date.Date.ToString(string.IsNullOrEmpty(date.Format) ? "yyyy-MM-dd" : date.Format, CultureInfo.InvariantCulture);
                case TimePicker time:
                    // TimePicker.Format is ignored here, so the time is always written as hh:mm.
                    // On Android the picker shows the time in its Format, which defaults to "t".
                    return Head("time", e) + ": " + time.Time.ToString(@"hh\:mm", CultureInfo.InvariantCulture);
                case Image image:
                    return Head("image", e) + ": " + Source(image.Source);
                case WebView web:
                    return Head("webview", e) + ": " + (web.Source is UrlWebViewSource url ? url.Url : web.Source is HtmlWebViewSource ? "(html)" : "");
                case OxyPlot.Xamarin.Forms.PlotView plot:
                    // The chart's data points are written out as text after its title. On the
                    // phone the plot view draws them as graphics.
                    return Head("chart", e) + ": " + (plot.Model?.Title ?? "") + ChartData(plot.Model);
                case ActivityIndicator busy:
                    return busy.IsRunning ? Head("busy", e) : null;
                case lanreren.Control.GuestureLockView _:
                    return Head("gesture pad", e) + " (dots 1-9)";
                case ListView list:
                    return Head("list", e) + ": " + Rows(list).Count + " rows";
                case ItemsView items:
                    return Head("list", e) + ": " + Rows(items).Count + " rows";
                case TextCell textCell:
                    return Head("cell", e) + ": " + string.Join(" | ", new[] { textCell.Text, textCell.Detail }.Where(t => !string.IsNullOrEmpty(t)));
                case SwitchCell switchCell:
                    return Head("switch", e) + ": " + switchCell.Text + " " + (switchCell.On ? "on" : "off");
                case EntryCell entryCell:
                    return Head("entry", e) + ": " + entryCell.Label + " " + Quote(entryCell.Text);
                default:
                    return null;
            }
        }

        /// <summary>What a chart draws: its bars as "label value", its lines as "title: x=y" for the points off zero.</summary>
        static string ChartData(OxyPlot.PlotModel model)
        {
            if (model == null)
                return "";
            var labels = model.Axes.OfType<OxyPlot.Axes.CategoryAxis>().FirstOrDefault()?.Labels;
            var parts = new List<string>();
            foreach (var series in model.Series)
            {
                var bars = series is OxyPlot.Series.BarSeries b ? b.Items.Cast<OxyPlot.Series.BarItemBase>().ToList()
                    : series is OxyPlot.Series.ColumnSeries c ? c.Items.Cast<OxyPlot.Series.BarItemBase>().ToList() : null;
                if (bars != null)
                    for (int i = 0; i < bars.Count; i++)
                    {
                        int at = bars[i].CategoryIndex < 0 ? i : bars[i].CategoryIndex;
                        parts.Add((labels != null && at < labels.Count ? labels[at] + " " : "") + bars[i].Value.ToString("0.##", CultureInfo.InvariantCulture));
                    }
                else if (series is OxyPlot.Series.LineSeries line)
                    parts.Add(line.Title + ": " + string.Join(" ", line.Points.Where(p => p.Y != 0)
                        .Select(p => p.X.ToString("0.##", CultureInfo.InvariantCulture) + "=" + p.Y.ToString("0.##", CultureInfo.InvariantCulture))));
            }
            return parts.Count == 0 ? "" : " | " + string.Join(" | ", parts);
        }

        /// <summary>The texts a row shows, joined by " | ".</summary>
        public static string RowText(IEnumerable<Seen> rowElements)
        {
            var texts = new List<string>();
            foreach (var s in rowElements)
            {
                string t = null;
                switch (s.Element)
                {
                    case Label label:
                        t = LabelText(label);
                        break;
                    case Button button:
                        t = Readable(button.Text);
                        break;
                    case Entry entry:
                        t = entry.IsPassword ? "" : entry.Text;
                        break;
                    case Editor editor:
                        t = editor.Text;
                        break;
                    case Switch sw:
                        t = sw.IsToggled ? "on" : "off";
                        break;
                    case CheckBox check:
                        t = check.IsChecked ? "[x]" : "[ ]";
                        break;
                    case Image image:
                        t = image.Source is UriImageSource || image.Source is FileImageSource ? "image " + Source(image.Source) : null;
                        break;
                    case TextCell textCell:
                        t = string.Join(" | ", new[] { textCell.Text, textCell.Detail }.Where(x => !string.IsNullOrEmpty(x)));
                        break;
                }
                if (!string.IsNullOrWhiteSpace(t))
                    texts.Add(t.Trim());
            }
            return string.Join(" | ", texts);
        }

        /// <summary>Lines for the elements of one root (a page or popup), rows folded into one line each.</summary>
        public static List<string> Render(Element root)
        {
            var lines = new List<string>();
            var seen = Walk(root);
            for (int i = 0; i < seen.Count; i++)
            {
                var s = seen[i];
                if (s.Row != null)
                {
                    // the first element of a row: the row's line, then skip the rest of the row
                    var row = s.Row;
                    int j = i;
                    while (j < seen.Count && seen[j].Row == row)
                        j++;
                    lines.Add("  [" + row.Index + "] " + RowText(seen.Skip(i).Take(j - i)));
                    i = j - 1;
                    continue;
                }
                var line = Describe(s.Element);
                if (line != null)
                    lines.Add(line);
            }
            return lines;
        }
    }
}

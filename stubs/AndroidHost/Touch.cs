// Stand-in for the phone's touch screen and keyboard (the host): finding what a finger would touch
// by its name (x:Name) or the text it shows, and doing what the touch does on Android: a button
// clicks, a tap gesture fires, a row of a list is tapped, a switch or check box flips, typing
// fills an entry and the keyboard's enter key completes it. Must run on the UI thread.
using System;
using System.Collections.Generic;
using System.Linq;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace AndroidHost
{
    static class Touch
    {
        /// <summary>The roots a finger can reach, front first: the top popup (it covers the page), else the page.</summary>
        static List<Element> Roots()
        {
            var roots = new List<Element>();
            var popup = Screen.Popups().LastOrDefault();
            if (popup != null)
                roots.Add(popup);
            else
            {
                var page = Screen.FrontPage();
                if (page != null)
                    roots.Add(page);
            }
            return roots;
        }

        static bool Matches(Element e, string what)
        {
            if (Screen.Name(e) == what)
                return true;
            switch (e)
            {
                case Label label:
                    return Screen.LabelText(label) == what || Screen.Plain(Screen.RawText(label)) == what;
                case Button button:
                    return Screen.Readable(button.Text) == what || Screen.Plain(button.Text) == what || button.Text == what;
                case RadioButton radio:
                    return radio.Content?.ToString() == what;
                case TextCell cell:
                    return cell.Text == what;
                case SwitchCell cell:
                    return cell.Text == what;
                case EntryCell cell:
                    return cell.Label == what || cell.Placeholder == what;
                case Entry entry:
                    return entry.Placeholder == what;
                case Editor editor:
                    return editor.Placeholder == what;
                case SearchBar search:
                    return search.Placeholder == what;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The first visible element with the name, or else showing the text, in tree order;
        /// "WHAT #N" takes the N-th of them (e.g. the second of two "[refresh]" buttons). A list
        /// without a name is found as "list", as the screen shows it.
        /// </summary>
        public static Seen Find(string what, Func<Element, bool> filter = null)
        {
            int nth = 1;
            var numbered = System.Text.RegularExpressions.Regex.Match(what, @"^(.*\S)\s+#(\d+)$");
            if (numbered.Success)
            {
                what = numbered.Groups[1].Value;
                nth = int.Parse(numbered.Groups[2].Value);
            }
            foreach (var root in Roots())
            {
                var seen = Screen.Walk(root);
                var byName = seen.Where(s => Screen.Name(s.Element) == what && (filter == null || filter(s.Element))).ElementAtOrDefault(nth - 1);
                if (byName != null)
                    return byName;
                var byText = seen.Where(s => (Matches(s.Element, what) || what == "list" && (s.Element is ItemsView || s.Element is ListView) && Screen.Name(s.Element) == null)
                    && (filter == null || filter(s.Element))).ElementAtOrDefault(nth - 1);
                if (byText != null)
                    return byText;
            }
            return null;
        }

        /// <summary>A span with a tap gesture showing the text (in a label of the roots).</summary>
        static (Label, Span) FindSpan(string what)
        {
            foreach (var root in Roots())
                foreach (var s in Screen.Walk(root))
                    if (s.Element is Label label && label.FormattedText != null)
                        foreach (var span in label.FormattedText.Spans)
                            if (span.Text == what && span.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                                return (label, span);
            return (null, null);
        }

        // ---- tap ----------------------------------------------------------------------------

        /// <summary>
        /// Taps what the text names: "tab:NAME", "toolbar:NAME" or "menu:NAME" pick those; else an
        /// element of the popup or page, a tappable span, a toolbar item, a tab, a context menu item.
        /// Returns a message when nothing could be tapped.
        /// </summary>
        public static string Tap(string what)
        {
            if (what.StartsWith("tab:", StringComparison.Ordinal))
                return TapTab(what.Substring(4)) ? null : "no tab \"" + what.Substring(4) + "\"";
            if (what.StartsWith("toolbar:", StringComparison.Ordinal))
                return TapToolbar(what.Substring(8)) ? null : "no toolbar item \"" + what.Substring(8) + "\"";
            if (what.StartsWith("menu:", StringComparison.Ordinal))
                return TapMenuItem(what.Substring(5)) ? null : "no menu item \"" + what.Substring(5) + "\"";

            var found = Find(what);
            if (found != null)
                return TapElement(found);

            var (label, span) = FindSpan(what);
            if (span != null)
            {
                foreach (var tap in span.GestureRecognizers.OfType<TapGestureRecognizer>())
                    tap.SendTapped(label);
                return null;
            }
            if (TapToolbar(what) || TapTab(what) || TapMenuItem(what))
                return null;
            return "nothing named or showing \"" + what + "\" on screen";
        }

        static bool TapToolbar(string what)
        {
            var item = Screen.ToolbarItems().FirstOrDefault(t => t.Text == what || t.StyleId == what || t.AutomationId == what || Screen.ToolbarLabel(t) == what || Screen.ToolbarLabel(t) == "[" + what + "]");
            if (item == null)
                return false;
            ((IMenuItemController)item).Activate();
            return true;
        }

        static bool TapTab(string what)
        {
            var tabs = Screen.Tabs();
            var tab = tabs?.Children.FirstOrDefault(c => c.Title == what);
            if (tab == null)
                return false;
            tabs.CurrentPage = tab;
            return true;
        }

        /// <summary>A context action of a list row (a long press opens them).</summary>
        static bool TapMenuItem(string what)
        {
            foreach (var root in Roots())
                foreach (var s in Screen.Walk(root))
                    if (s.Element is Cell cell)
                    {
                        var item = cell.ContextActions.FirstOrDefault(m => m.Text == what);
                        if (item != null)
                        {
                            ((IMenuItemController)item).Activate();
                            return true;
                        }
                    }
            return false;
        }

        static bool Enabled(Element e)
        {
            for (var p = e; p != null; p = p.Parent)
                if (p is VisualElement v && !v.IsEnabled)
                    return false;
            return true;
        }

        /// <summary>
        /// The finger lands on the element: the first thing under it that takes touches gets the
        /// tap. Going outwards from the element: itself, a button lying under it in the same grid
        /// cell, the tap gestures of the element or its parents, the list row it is in.
        /// </summary>
        static string TapElement(Seen seen)
        {
            var target = seen.Element;
            if (!Enabled(target))
                return Describe(target) + " is disabled";
            if (Act(target))
                return null;
            for (var e = target; e != null && !(e is Page); e = e.Parent)
            {
                if (e != target && Act(e, gesturesOnly: true))
                    return null;
                if (e.Parent is Grid grid && e is View view)
                {
                    var under = grid.Children.Where(c => c != view && c.IsVisible && c.IsEnabled && (c is Button || c is ImageButton) && Covers(c, view)).LastOrDefault();
                    if (under != null && Act(under))
                        return null;
                }
                if (e is Cell cell && seen.Row != null)
                {
                    TapRow(seen.Row);
                    return null;
                }
                if (seen.Row != null && e == seen.Row.Content)
                {
                    TapRow(seen.Row);
                    return null;
                }
            }
            return Describe(target) + " does not react to a tap";
        }

        static string Describe(Element e)
        {
            return Screen.Describe(e) ?? e.GetType().Name;
        }

        static bool Covers(View over, View under)
        {
            int r = Grid.GetRow(under), c = Grid.GetColumn(under);
            int r0 = Grid.GetRow(over), c0 = Grid.GetColumn(over);
            return r >= r0 && r < r0 + Grid.GetRowSpan(over) && c >= c0 && c < c0 + Grid.GetColumnSpan(over);
        }

        static bool Act(Element e, bool gesturesOnly = false)
        {
            if (!gesturesOnly)
            {
                switch (e)
                {
                    case Button button:
                        ((IButtonController)button).SendPressed();
                        ((IButtonController)button).SendReleased();
                        ((IButtonController)button).SendClicked();
                        return true;
                    case ImageButton imageButton:
                        ((IButtonController)imageButton).SendPressed();
                        ((IButtonController)imageButton).SendReleased();
                        ((IButtonController)imageButton).SendClicked();
                        return true;
                    case Switch sw:
                        sw.IsToggled = !sw.IsToggled;
                        return true;
                    case CheckBox check:
                        check.IsChecked = !check.IsChecked;
                        return true;
                    case RadioButton radio:
                        radio.IsChecked = true;
                        return true;
                    case SwitchCell switchCell:
                        switchCell.On = !switchCell.On;
                        return true;
                    case Entry _:
                    case Editor _:
                    case SearchBar _:
                        Keyboard.Focus((VisualElement)e);
                        return true;
                }
            }
            if (e is View view)
            {
                var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().Where(t => t.NumberOfTapsRequired <= 1).ToList();
                if (taps.Count > 0)
                {
                    foreach (var tap in taps)
                        tap.SendTapped(view);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A finger on a row lands on what covers the whole row, if anything does: the row's view
        /// with a tap gesture, or a button spanning a grid that fills the row. Going down while a
        /// layout holds a single view.
        /// </summary>
        static bool TapRowCover(ItemsViewRow row)
        {
            View view = row.Cell is ViewCell viewCell ? viewCell.View : row.Content;
            while (view != null && view.IsVisible)
            {
                if (Act(view, gesturesOnly: true))
                    return true;
                if (view is Grid grid)
                {
                    int rows = Math.Max(1, grid.RowDefinitions.Count), columns = Math.Max(1, grid.ColumnDefinitions.Count);
                    var cover = grid.Children.FirstOrDefault(c => (c is Button || c is ImageButton) && c.IsVisible && c.IsEnabled
                        && Grid.GetRow(c) == 0 && Grid.GetColumn(c) == 0 && Grid.GetRowSpan(c) >= rows && Grid.GetColumnSpan(c) >= columns);
                    if (cover != null)
                        return Act(cover);
                }
                var children = ((IElementController)view).LogicalChildren.OfType<View>().Where(c => c.IsVisible).ToList();
                view = children.Count == 1 ? children[0] : null;
            }
            return false;
        }

        static void TapRow(ItemsViewRow row)
        {
            switch (row.List)
            {
                case ListView list:
                    if (list.IsGroupingEnabled)
                        list.NotifyRowTapped(row.Group, row.InGroup, row.Cell);
                    else
                        list.NotifyRowTapped(row.Index, row.Cell);
                    break;
                case SelectableItemsView selectable:
                    Select(selectable, row.Item);
                    break;
                case CarouselView carousel:
                    carousel.CurrentItem = row.Item;
                    break;
            }
        }

        static void Select(SelectableItemsView view, object item)
        {
            switch (view.SelectionMode)
            {
                case SelectionMode.Single:
                    view.SelectedItem = item;
                    break;
                case SelectionMode.Multiple:
                    if (view.SelectedItems.Contains(item))
                        view.SelectedItems.Remove(item);
                    else
                        view.SelectedItems.Add(item);
                    break;
            }
        }

        // ---- pull ---------------------------------------------------------------------------

        /// <summary>Pulls the list with the name down from its top: a list that refreshes by pulling starts its refresh.</summary>
        public static string Pull(string name)
        {
            var found = Find(name, e => e is ListView || e is ItemsView);
            if (found == null)
                return "no list \"" + name + "\" on screen";
            if (found.Element is ListView list)
            {
                if (!list.IsPullToRefreshEnabled || list.IsRefreshing || !Enabled(list))
                    return Describe(list) + " does not refresh by pulling";
                ((IListViewController)list).SendRefreshing();
                return null;
            }
            for (var e = found.Element.Parent; e != null; e = e.Parent)
                if (e is RefreshView refresh && refresh.IsEnabled && !refresh.IsRefreshing)
                {
                    refresh.IsRefreshing = true;
                    return null;
                }
            return Describe(found.Element) + " does not refresh by pulling";
        }

        // ---- pick ---------------------------------------------------------------------------

        /// <summary>Picks row (0-based, as shown) of the list or picker with the name.</summary>
        public static string Pick(string name, int index)
        {
            var found = Find(name, e => e is ListView || e is ItemsView || e is Picker);
            if (found == null)
                return "no list \"" + name + "\" on screen";
            if (!Enabled(found.Element))
                return Describe(found.Element) + " is disabled";
            switch (found.Element)
            {
                case Picker picker:
                    if (index < 0 || index >= picker.Items.Count)
                        return "picker \"" + name + "\" has no item " + index;
                    picker.SelectedIndex = index;
                    return null;
                case ListView list:
                    {
                        var rows = Screen.Rows(list);
                        if (index < 0 || index >= rows.Count)
                            return "list \"" + name + "\" has no row " + index;
                        if (!TapRowCover(rows[index]))
                            TapRow(rows[index]);
                        return null;
                    }
                case ItemsView items:
                    {
                        var rows = Screen.Rows(items);
                        if (index < 0 || index >= rows.Count)
                            return "list \"" + name + "\" has no row " + index;
                        if (!TapRowCover(rows[index]))
                            TapRow(rows[index]);
                        return null;
                    }
            }
            return null;
        }

        // ---- type ---------------------------------------------------------------------------

        /// <summary>Types the text into the entry, editor or search bar, then presses the keyboard's enter key; or picks the date of a date picker.</summary>
        public static string Type(string name, string text)
        {
            var found = Find(name, e => e is Entry || e is Editor || e is SearchBar || e is EntryCell || e is DatePicker);
            if (found == null)
                return "no entry \"" + name + "\" on screen";
            if (!Enabled(found.Element))
                return Describe(found.Element) + " is disabled";
            switch (found.Element)
            {
                case Entry entry:
                    Keyboard.Focus(entry);
                    entry.Text = text;
                    // the enter key leaves the entry (Android clears its focus) unless it moves on to the next
                    if (entry.ReturnType != ReturnType.Next)
                        Keyboard.Unfocus();
                    ((IEntryController)entry).SendCompleted();
                    break;
                case Editor editor:
                    Keyboard.Focus(editor);
                    editor.Text = text;
                    ((IEditorController)editor).SendCompleted();
                    break;
                case SearchBar search:
                    Keyboard.Focus(search);
                    search.Text = text;
                    ((ISearchBarController)search).OnSearchButtonPressed();
                    Keyboard.Unfocus();
                    break;
                case EntryCell cell:
                    cell.Text = text;
                    cell.SendCompleted();
                    break;
                case DatePicker date:
                    // the date dialog: a day picked and confirmed (text as yyyy-MM-dd or as the picker shows it)
                    if (!DateTime.TryParseExact(text, new[] { "yyyy-MM-dd", string.IsNullOrEmpty(date.Format) ? "d" : date.Format },
                            System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var day))
                        return "a date is typed as yyyy-MM-dd";
                    date.Date = day;
                    break;
            }
            return null;
        }

        // ---- gesture ------------------------------------------------------------------------

        /// <summary>Draws the pattern (dot numbers 1-9, e.g. "1235" or "1-2-3-5") on the gesture pad on screen.</summary>
        public static string Gesture(string pattern)
        {
            var found = Roots().SelectMany(Screen.Walk).FirstOrDefault(s => s.Element is lanreren.Control.GuestureLockView);
            if (found == null)
                return "no gesture pad on screen";
            var points = pattern.Where(char.IsDigit).Select(c => c - '0').ToList();
            if (points.Count == 0)
                return "the pattern names no dot (1-9)";
            ((lanreren.Control.GuestureLockView)found.Element).Complete(points);
            return null;
        }
    }

    /// <summary>The soft keyboard's focus: the field typed into keeps it until another is touched or its enter key is pressed.</summary>
    static class Keyboard
    {
        static VisualElement focused;

        public static void Focus(VisualElement element)
        {
            if (focused == element)
                return;
            Unfocus();
            focused = element;
            element.SetValue(VisualElement.IsFocusedPropertyKey, true);
        }

        public static void Unfocus()
        {
            var previous = focused;
            focused = null;
            previous?.SetValue(VisualElement.IsFocusedPropertyKey, false);
        }
    }
}

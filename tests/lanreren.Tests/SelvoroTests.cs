/*
 * Checks the view-model base against a real Forms setup. The constructor initialises Forms, the
 * popup plugin and user dialogs on a plain Activity so that pages can be built. Tree walks an
 * element's logical children depth-first, and ButtonWithText uses it to find the single button
 * with a given text and run its command as a tap would. Page work goes through UiThread.Invoke,
 * and the tests wait for UiThread.WaitIdle before inspecting a pushed popup or a result, so that
 * asynchronous navigation has finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using ReactiveUI;
using Rg.Plugins.Popup;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using selvoro;
using selvoro.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace lanreren.Tests
{
    /// <summary>The view-model base every page rests on: pages found by name, results handed back, [Reactive] changes shown.</summary>
    [Collection("app")]
    public class SelvoroTests
    {
        /// <summary>A page's view model that opens popups, as the app's view models do.</summary>
        class Opener_vm : MX_BaseViewModel
        {
        }

        public SelvoroTests()
        {
            var activity = new Activity();
            Forms.Init(activity, null);
            Popup.Init(activity);
            UserDialogs.Init(activity);
        }

        static IEnumerable<Element> Tree(Element element)
        {
            yield return element;
            // Yields the element itself first, then each child's whole subtree in order.
            foreach (var child in ((IElementController)element).LogicalChildren)
                foreach (var descendant in Tree(child))
                    yield return descendant;
        }

        /// <summary>
        /// Single fails when no button, or more than one, has the text.
        /// </summary>
        static Button ButtonWithText(Page page, string text) => Tree(page).OfType<Button>().Single(b => b.Text == text);

        [Fact]
        public void A_popup_view_model_gets_its_page_by_name_bound_to_it()
        {
            UiThread.Invoke(() =>
            {
                var vm = new mx_PromptDialog_vm("修改数量", "请输入数量", "3", true);
                // The page must be of the matching type, bound to this view model, and kept by the
                // model as viewPage.
                var page = vm.CreatePageOnControl();

                Assert.IsType<mx_PromptDialog_page>(page);
                Assert.Same(vm, page.BindingContext);
                Assert.Same(page, vm.viewPage);
                // The initial value "3" is shown formatted with two decimals.
                Assert.Equal("3.00", ((Entry)page.FindByName("entry_inputval")).Text);
                Assert.Contains(Tree(page).OfType<Label>(), l => l.Text == "请输入数量");
            });
        }

        [Fact]
        public void The_value_typed_in_a_prompt_popup_comes_back_to_the_view_model_that_opened_it()
        {
            var opener = new Opener_vm();
            var results = new List<string>();
            mx_PromptDialog_vm dialog = null;
            UiThread.Invoke(() =>
            {
                dialog = new mx_PromptDialog_vm("修改单价", "请输入单价", null, true);
                // ExecResult attaches a callback for the dialog's result, and the test collects
                // every result it reports.
                opener.Navigation_PushAsyncOnControl(dialog.ExecResult(re => results.Add(re)));
            });
            Assert.True(UiThread.WaitIdle());

            PopupPage shown = null;
            UiThread.Invoke(() =>
            {
                shown = dialog.viewPage;
                Assert.Contains(shown, PopupNavigation.Instance.PopupStack);
                ((Entry)shown.FindByName("entry_inputval")).Text = "12.5";
                // Running the command stands in for a tap on 确定.
                ButtonWithText(shown, "确定").Command.Execute(null);
            });
            Assert.True(UiThread.WaitIdle());

            // Exactly one result comes back, the typed text, and the popup has left the stack.
            Assert.Equal(new[] { "12.5" }, results);
            Assert.DoesNotContain(shown, PopupNavigation.Instance.PopupStack);
        }

        [Fact]
        public void A_dialog_closed_without_a_result_reports_none_and_a_confirmed_one_reports_its_value()
        {
            var opener = new Opener_vm();

            var cancelled = new mx_PromptDialog_vm("修改数量", "请输入数量", "2", true);
            // The task finishes when the dialog closes. The five-second wait makes a dialog that
            // never reports fail the test instead of hanging it.
            var pending = UiThread.Invoke(() => opener.ShowDialogOnControl(cancelled));
            Assert.True(UiThread.WaitIdle());
            UiThread.Invoke(() => ButtonWithText(cancelled.viewPage, "取消").Command.Execute(null));
            Assert.True(pending.Wait(TimeSpan.FromSeconds(5)));
            Assert.False(pending.Result.BResult);

            var confirmed = new mx_PromptDialog_vm("修改数量", "请输入数量", "2", true);
            pending = UiThread.Invoke(() => opener.ShowDialogOnControl(confirmed));
            Assert.True(UiThread.WaitIdle());
            UiThread.Invoke(() =>
            {
                ((Entry)confirmed.viewPage.FindByName("entry_inputval")).Text = "7";
                ButtonWithText(confirmed.viewPage, "确定").Command.Execute(null);
            });
            Assert.True(pending.Wait(TimeSpan.FromSeconds(5)));
            Assert.True(pending.Result.BResult);
            Assert.Equal("7", pending.Result.RInfo);
        }

        [Fact]
        public void A_change_of_a_reactive_property_reaches_the_page_bound_to_it()
        {
            UiThread.Invoke(() =>
            {
                var vm = new mx_PromptDialog_vm("修改单价", "请输入单价");
                var page = vm.CreatePage();
                var seen = new List<string>();
                // WhenAnyValue emits the current value when subscribed, so the list starts with
                // the constructor's text before the change. Disposing the subscription ends the
                // recording.
                using (vm.WhenAnyValue(x => x.DlgInfo).Subscribe(seen.Add))
                {
                    vm.DlgInfo = "请输入新单价";

                    Assert.Contains(Tree(page).OfType<Label>(), l => l.Text == "请输入新单价");
                    Assert.Equal(new[] { "请输入单价", "请输入新单价" }, seen);
                }
            });
        }
    }
}

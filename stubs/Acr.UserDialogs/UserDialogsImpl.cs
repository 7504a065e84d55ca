// Stand-in for Acr.UserDialogs: the dialogs are handed on to Xamarin.Forms' Page.DisplayAlert,
// DisplayActionSheet and DisplayPromptAsync of the current page (the top of the main page's
// modal or navigation stack), so whatever stands in for the screen shows and answers them.
// Toasts, the loading mask and progress go to standard output.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Acr.UserDialogs
{
    public class UserDialogsImpl : IUserDialogs
    {
        string _loadingTitle;
        bool _loading;

        /// <summary>
        /// The page a dialog is shown on: the top modal page, else the top page of the main page's
        /// navigation stack, else the main page itself.
        /// </summary>
        static Page CurrentPage()
        {
            var main = Application.Current?.MainPage;
            if (main == null)
                throw new InvalidOperationException("[Acr.UserDialogs] there is no page to show the dialog on");
            var modal = main.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
                return modal;
            return main.Navigation.NavigationStack.LastOrDefault() ?? main;
        }

        static bool IsInvokeRequired()
        {
            try
            {
                return Device.IsInvokeRequired;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the dialog on the UI thread, at once when already there, as the Android dialogs do.
        /// </summary>
        static async Task<T> OnUiThread<T>(Func<Task<T>> show)
        {
            if (!IsInvokeRequired())
                return await show();
            var started = new TaskCompletionSource<Task<T>>();
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    started.SetResult(show());
                }
                catch (Exception ex)
                {
                    started.SetException(ex);
                }
            });
            return await await started.Task;
        }

        static void FireAndForget(Task task)
        {
            task.ContinueWith(t => Console.Error.WriteLine("[Acr.UserDialogs] " + t.Exception.GetBaseException().Message),
                TaskContinuationOptions.OnlyOnFaulted);
        }

        public IDisposable Alert(string message, string title = null, string okText = null)
        {
            return Alert(new AlertConfig { Message = message, Title = title, OkText = okText ?? AlertConfig.DefaultOkText });
        }

        public IDisposable Alert(AlertConfig config)
        {
            FireAndForget(ShowAlert(config));
            return new Disposable();
        }

        static async Task<bool> ShowAlert(AlertConfig config)
        {
            await OnUiThread(async () =>
            {
                await CurrentPage().DisplayAlert(config.Title, config.Message, config.OkText ?? AlertConfig.DefaultOkText);
                return true;
            });
            config.OnAction?.Invoke();
            return true;
        }

        /// <summary>
        /// cancelToken is ignored here, while the library closes the alert when the token is
        /// cancelled.
        /// </summary>
        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            return ShowAlert(new AlertConfig { Message = message, Title = title, OkText = okText ?? AlertConfig.DefaultOkText });
        }

        public IDisposable Confirm(ConfirmConfig config)
        {
            FireAndForget(ShowConfirm(config));
            return new Disposable();
        }

        static async Task<bool> ShowConfirm(ConfirmConfig config)
        {
            var ok = await OnUiThread(() => CurrentPage().DisplayAlert(config.Title, config.Message,
                config.OkText ?? ConfirmConfig.DefaultOkText, config.CancelText ?? ConfirmConfig.DefaultCancelText));
            config.OnAction?.Invoke(ok);
            return ok;
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            return ShowConfirm(new ConfirmConfig
            {
                Message = message,
                Title = title,
                OkText = okText ?? ConfirmConfig.DefaultOkText,
                CancelText = cancelText ?? ConfirmConfig.DefaultCancelText
            });
        }

        public IDisposable ActionSheet(ActionSheetConfig config)
        {
            FireAndForget(ShowActionSheet(config));
            return new Disposable();
        }

        static async Task<string> ShowActionSheet(ActionSheetConfig config)
        {
            var buttons = config.Options.Select(o => o.Text).ToArray();
            // UseBottomSheet and each option's ItemIcon are ignored here, while the library can
            // show an Android bottom sheet with icons.
            var chosen = await OnUiThread(() => CurrentPage().DisplayActionSheet(config.Title, config.Cancel?.Text, config.Destructive?.Text, buttons));
            if (chosen == null)
                return null;
            if (config.Cancel != null && chosen == config.Cancel.Text)
                config.Cancel.Action?.Invoke();
            else if (config.Destructive != null && chosen == config.Destructive.Text)
                config.Destructive.Action?.Invoke();
            else
                config.Options.FirstOrDefault(o => o.Text == chosen)?.Action?.Invoke();
            return chosen;
        }

        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            return OnUiThread(() => CurrentPage().DisplayActionSheet(title, cancel, destructive, buttons ?? new string[0]));
        }

        static Keyboard KeyboardFor(InputType inputType)
        {
            switch (inputType)
            {
                case InputType.Number:
                    return Keyboard.Numeric;
                // Decimal gets the same numeric keyboard as Number, while the library offers a
                // keyboard for decimal numbers.
                case InputType.Decimal:
                    return Keyboard.Numeric;
                default:
                    return Keyboard.Default;
            }
        }

        public async Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null)
        {
            var text = await OnUiThread(() => CurrentPage().DisplayPromptAsync(title, message,
                okText ?? "Ok", cancelText ?? "Cancel", placeholder, -1, KeyboardFor(inputType), ""));
            return text == null ? new PromptResult(false, "") : new PromptResult(true, text);
        }

        /// <summary>
        /// The library asks for the user name and the password in one dialog and masks the
        /// password. This stub shows two plain prompts one after another, and the password is not
        /// masked.
        /// </summary>
        public async Task<LoginResult> LoginAsync(LoginConfig config, CancellationToken? cancelToken = null)
        {
            var login = await OnUiThread(() => CurrentPage().DisplayPromptAsync(config.Title, config.Message,
                config.OkText, config.CancelText, config.LoginPlaceholder, -1, Keyboard.Default, config.LoginValue ?? ""));
            if (login == null)
                return new LoginResult(false, "", "");
            var password = await OnUiThread(() => CurrentPage().DisplayPromptAsync(config.Title, config.PasswordPlaceholder,
                config.OkText, config.CancelText, config.PasswordPlaceholder, -1, Keyboard.Default, ""));
            return new LoginResult(password != null, login, password ?? "");
        }

        /// <summary>
        /// The date is typed as text in the yyyy-MM-dd format, while the library shows a native
        /// date picker. TimePromptAsync below does the same with HH:mm.
        /// </summary>
        public async Task<DatePromptResult> DatePromptAsync(string title = null, DateTime? selectedDate = null, CancellationToken? cancelToken = null)
        {
            var date = selectedDate ?? DateTime.Today;
            var text = await OnUiThread(() => CurrentPage().DisplayPromptAsync(title, "yyyy-MM-dd", "Ok", "Cancel", null, -1,
                Keyboard.Default, date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
            if (text != null && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var chosen))
                return new DatePromptResult(true, chosen);
            return new DatePromptResult(false, date);
        }

        public async Task<TimePromptResult> TimePromptAsync(string title = null, TimeSpan? selectedTime = null, CancellationToken? cancelToken = null)
        {
            var time = selectedTime ?? DateTime.Now.TimeOfDay;
            var text = await OnUiThread(() => CurrentPage().DisplayPromptAsync(title, "HH:mm", "Ok", "Cancel", null, -1,
                Keyboard.Default, time.ToString(@"hh\:mm", CultureInfo.InvariantCulture)));
            if (text != null && TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out var chosen))
                return new TimePromptResult(true, chosen);
            return new TimePromptResult(false, time);
        }

        /// <summary>
        /// maskType is ignored here, and no screen is blocked, while the library shows a modal
        /// loading overlay.
        /// </summary>
        public void ShowLoading(string title = null, MaskType? maskType = null)
        {
            if (_loading && _loadingTitle == title)
                return;
            _loading = true;
            _loadingTitle = title;
            Console.WriteLine("[Loading] " + title);
        }

        public void HideLoading()
        {
            if (!_loading)
                return;
            _loading = false;
            _loadingTitle = null;
            Console.WriteLine("[Loading] hidden");
        }

        /// <summary>
        /// onCancel, cancelText and maskType are ignored here, so no cancel button is offered,
        /// unlike the library's progress dialog.
        /// </summary>
        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null)
        {
            var dialog = new ProgressDialog { Title = title };
            if (show)
                dialog.Show();
            return dialog;
        }

        public IDisposable Toast(string title, TimeSpan? dismissTimer = null)
        {
            return Toast(new ToastConfig(title) { Duration = dismissTimer ?? TimeSpan.FromSeconds(2.5) });
        }

        public IDisposable Toast(ToastConfig config)
        {
            Console.WriteLine("[Toast] " + config.Message);
            return new Disposable();
        }

        /// <summary>
        /// Dispose does nothing, so disposing what Alert, Confirm, ActionSheet or Toast return does
        /// not close the dialog, as it does in the library.
        /// </summary>
        class Disposable : IDisposable
        {
            public void Dispose()
            {
            }
        }

        class ProgressDialog : IProgressDialog
        {
            public string Title { get; set; }
            public int PercentComplete { get; set; }
            public bool IsShowing { get; private set; }

            public void Show()
            {
                if (IsShowing)
                    return;
                IsShowing = true;
                Console.WriteLine("[Progress] " + Title);
            }

            public void Hide()
            {
                if (!IsShowing)
                    return;
                IsShowing = false;
                Console.WriteLine("[Progress] " + Title + " closed at " + PercentComplete + "%");
            }

            public void Dispose()
            {
                Hide();
            }
        }
    }
}

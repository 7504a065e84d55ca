// Stand-in for the phone's screen (the host): what the dialogs plugin shows outside the pages. It
// wraps the plugin's implementation, passes every call on, and remembers the loading mask that is
// up and the toasts shown, so the screen can show them.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;

namespace AndroidHost
{
    sealed class ScreenDialogs : IUserDialogs
    {
        readonly IUserDialogs inner;
        readonly object gate = new object();
        readonly List<string> toasts = new List<string>();

        public ScreenDialogs(IUserDialogs inner)
        {
            this.inner = inner;
        }

        /// <summary>The loading mask's text while it is up, else null.</summary>
        public string Loading { get; private set; }

        public event Action<string> Toasted;

        /// <summary>A new window (activity): no mask is up on it.</summary>
        public void NewWindow()
        {
            Loading = null;
        }

        void Toasting(string text)
        {
            lock (gate)
                toasts.Add(text);
            Toasted?.Invoke(text);
        }

        public IDisposable Alert(string message, string title = null, string okText = null) => inner.Alert(message, title, okText);
        public IDisposable Alert(AlertConfig config) => inner.Alert(config);
        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null) => inner.AlertAsync(message, title, okText, cancelToken);
        public IDisposable Confirm(ConfirmConfig config) => inner.Confirm(config);
        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null) => inner.ConfirmAsync(message, title, okText, cancelText, cancelToken);
        public IDisposable ActionSheet(ActionSheetConfig config) => inner.ActionSheet(config);
        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons) => inner.ActionSheetAsync(title, cancel, destructive, cancelToken, buttons);
        public Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null) => inner.PromptAsync(message, title, okText, cancelText, placeholder, inputType, cancelToken);
        public Task<LoginResult> LoginAsync(LoginConfig config, CancellationToken? cancelToken = null) => inner.LoginAsync(config, cancelToken);
        public Task<DatePromptResult> DatePromptAsync(string title = null, DateTime? selectedDate = null, CancellationToken? cancelToken = null) => inner.DatePromptAsync(title, selectedDate, cancelToken);
        public Task<TimePromptResult> TimePromptAsync(string title = null, TimeSpan? selectedTime = null, CancellationToken? cancelToken = null) => inner.TimePromptAsync(title, selectedTime, cancelToken);

        public void ShowLoading(string title = null, MaskType? maskType = null)
        {
            Loading = title ?? "";
            inner.ShowLoading(title, maskType);
        }

        public void HideLoading()
        {
            Loading = null;
            inner.HideLoading();
        }

        /// <summary>
        /// A progress dialog opened here with show true is not recorded in Loading, unlike
        /// ShowLoading, so the screen does not report it as a mask that is up.
        /// </summary>
        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null) => inner.Progress(title, onCancel, cancelText, show, maskType);

        public IDisposable Toast(string title, TimeSpan? dismissTimer = null)
        {
            Toasting(title);
            return inner.Toast(title, dismissTimer);
        }

        public IDisposable Toast(ToastConfig config)
        {
            Toasting(config.Message);
            return inner.Toast(config);
        }
    }
}

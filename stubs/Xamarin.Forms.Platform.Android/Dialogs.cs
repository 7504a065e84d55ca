// Stand-in for Xamarin.Forms' Android platform: the alert manager. Page.DisplayAlert,
// DisplayActionSheet and DisplayPromptAsync send their requests through MessagingCenter; here each
// request is kept as an open dialog (title, message, buttons) until a caller answers it with a
// button text or, for a prompt, the typed text.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public enum DialogKind
    {
        Alert,
        ActionSheet,
        Prompt
    }

    public sealed class OpenDialog
    {
        readonly Action<string> _answer;

        internal OpenDialog(DialogKind kind, Page page, string title, string message, IReadOnlyList<string> buttons, Action<string> answer)
        {
            Kind = kind;
            Page = page;
            Title = title;
            Message = message;
            Buttons = buttons;
            _answer = answer;
        }

        public DialogKind Kind { get; }

        /// <summary>
        /// The page that asked for the dialog.
        /// </summary>
        public Page Page { get; }

        public string Title { get; }

        public string Message { get; }

        /// <summary>
        /// Alert: accept (if any), then cancel. Action sheet: the options, then the destructive
        /// button, then cancel (those present). Prompt: accept, then cancel.
        /// </summary>
        public IReadOnlyList<string> Buttons { get; }

        public string Accept { get; internal set; }

        public string Cancel { get; internal set; }

        /// <summary>
        /// Prompt only: the placeholder and the text the entry starts with.
        /// </summary>
        public string Placeholder { get; internal set; }

        public string InitialValue { get; internal set; }

        public bool IsAnswered { get; private set; }

        /// <summary>
        /// Answers the dialog. Alert and action sheet: the text of one of its buttons. Prompt: the
        /// cancel button's text cancels, the accept button's text accepts the initial value, any
        /// other text is typed in and accepted. Returns false (and leaves the dialog open) when the
        /// text names no button of an alert or action sheet, or when already answered.
        /// </summary>
        public bool Answer(string buttonOrText)
        {
            if (IsAnswered)
                return false;
            if (Kind != DialogKind.Prompt && !Buttons.Contains(buttonOrText))
                return false;
            IsAnswered = true;
            Dialogs.Close(this);
            UiThread.Invoke(() => _answer(buttonOrText));
            return true;
        }

        public override string ToString()
        {
            return $"{Kind} \"{Title}\": {Message} [{string.Join(" | ", Buttons)}]";
        }
    }

    public static class Dialogs
    {
        static readonly object s_subscriber = new object();
        static readonly object s_lock = new object();
        static readonly List<OpenDialog> s_open = new List<OpenDialog>();
        static bool s_subscribed;

        /// <summary>
        /// Raised on the UI thread when a page opens a dialog.
        /// </summary>
        public static event Action<OpenDialog> Opened;

        /// <summary>
        /// The dialogs open now, oldest first.
        /// </summary>
        public static IReadOnlyList<OpenDialog> Open
        {
            get
            {
                lock (s_lock)
                    return s_open.ToArray();
            }
        }

        /// <summary>
        /// The dialog on top (the last opened one still open), or null.
        /// </summary>
        public static OpenDialog Current
        {
            get
            {
                lock (s_lock)
                    return s_open.LastOrDefault();
            }
        }

        internal static void Close(OpenDialog dialog)
        {
            lock (s_lock)
                s_open.Remove(dialog);
        }

        static void Add(OpenDialog dialog)
        {
            lock (s_lock)
                s_open.Add(dialog);
            Opened?.Invoke(dialog);
        }

        internal static void Subscribe()
        {
            if (s_subscribed)
                return;
            s_subscribed = true;

            MessagingCenter.Subscribe<Page, AlertArguments>(s_subscriber, Page.AlertSignalName, (page, args) =>
            {
                var buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList();
                Add(new OpenDialog(DialogKind.Alert, page, args.Title, args.Message, buttons,
                    answer => args.SetResult(answer == args.Accept))
                {
                    Accept = args.Accept,
                    Cancel = args.Cancel
                });
            });

            MessagingCenter.Subscribe<Page, ActionSheetArguments>(s_subscriber, Page.ActionSheetSignalName, (page, args) =>
            {
                var buttons = (args.Buttons ?? Enumerable.Empty<string>()).Where(b => b != null).ToList();
                if (args.Destruction != null)
                    buttons.Add(args.Destruction);
                if (args.Cancel != null)
                    buttons.Add(args.Cancel);
                Add(new OpenDialog(DialogKind.ActionSheet, page, args.Title, null, buttons, answer => args.SetResult(answer))
                {
                    Cancel = args.Cancel
                });
            });

            MessagingCenter.Subscribe<Page, PromptArguments>(s_subscriber, Page.PromptSignalName, (page, args) =>
            {
                var buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList();
                Add(new OpenDialog(DialogKind.Prompt, page, args.Title, args.Message, buttons, answer =>
                {
                    if (answer == args.Cancel)
                        args.SetResult(null);
                    else if (answer == args.Accept)
                        args.SetResult(args.InitialValue ?? "");
                    else
                        args.SetResult(args.MaxLength > 0 && answer.Length > args.MaxLength ? answer.Substring(0, args.MaxLength) : answer);
                })
                {
                    Accept = args.Accept,
                    Cancel = args.Cancel,
                    Placeholder = args.Placeholder,
                    InitialValue = args.InitialValue
                });
            });
        }
    }
}

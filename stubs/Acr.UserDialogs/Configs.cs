// Stand-in for Acr.UserDialogs: the configuration and result types the application uses.
using System;
using System.Collections.Generic;

namespace Acr.UserDialogs
{
    public enum MaskType
    {
        Black,
        Gradient,
        Clear,
        None
    }

    public enum InputType
    {
        Default,
        Number,
        Decimal,
    }

    public enum ToastPosition
    {
        Bottom
    }

    public class AlertConfig
    {
        public static string DefaultOkText { get; set; } = "Ok";

        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = DefaultOkText;
        public Action OnAction { get; set; }
    }

    public class ConfirmConfig
    {
        public static string DefaultOkText { get; set; } = "Ok";
        public static string DefaultCancelText { get; set; } = "Cancel";

        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = DefaultOkText;
        public string CancelText { get; set; } = DefaultCancelText;
        public Action<bool> OnAction { get; set; }

        public ConfirmConfig SetTitle(string title) { Title = title; return this; }
        public ConfirmConfig SetOkText(string text) { OkText = text; return this; }
        public ConfirmConfig SetCancelText(string text) { CancelText = text; return this; }
        public ConfirmConfig SetAction(Action<bool> action) { OnAction = action; return this; }
    }

    public class ActionSheetOption
    {
        public ActionSheetOption(string text, Action action = null, string icon = null)
        {
            Text = text;
            Action = action;
            ItemIcon = icon;
        }

        public string Text { get; set; }
        public Action Action { get; set; }
        public string ItemIcon { get; set; }
    }

    public class ActionSheetConfig
    {
        public string Title { get; set; }
        public ActionSheetOption Cancel { get; set; }
        public ActionSheetOption Destructive { get; set; }
        public IList<ActionSheetOption> Options { get; set; } = new List<ActionSheetOption>();
        public bool UseBottomSheet { get; set; }

        public ActionSheetConfig SetTitle(string title) { Title = title; return this; }
        public ActionSheetConfig SetUseBottomSheet(bool useBottomSheet) { UseBottomSheet = useBottomSheet; return this; }

        public ActionSheetConfig SetCancel(string text = null, Action action = null, string icon = null)
        {
            Cancel = new ActionSheetOption(text ?? "Cancel", action, icon);
            return this;
        }

        public ActionSheetConfig Add(string text, Action action = null, string icon = null)
        {
            Options.Add(new ActionSheetOption(text, action, icon));
            return this;
        }
    }

    /// <summary>
    /// The library shows the toast using Position, Duration and the colours. This stub's Toast
    /// writes only Message and ignores all the other settings.
    /// </summary>
    public class ToastConfig
    {
        public ToastConfig(string message)
        {
            Message = message;
        }

        public string Message { get; set; }
        public System.Drawing.Color? MessageTextColor { get; set; }
        public System.Drawing.Color? BackgroundColor { get; set; }
        public ToastPosition Position { get; set; } = ToastPosition.Bottom;
        public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(2.5);
    }

    public class LoginConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; } = "Ok";
        public string CancelText { get; set; } = "Cancel";
        public string LoginValue { get; set; }
        public string LoginPlaceholder { get; set; } = "User Name";
        public string PasswordPlaceholder { get; set; } = "Password";
    }

    public abstract class AbstractStandardDialogResult<T>
    {
        protected AbstractStandardDialogResult(bool ok, T value)
        {
            Ok = ok;
            Value = value;
        }

        public bool Ok { get; }
        public T Value { get; }
    }

    public class PromptResult : AbstractStandardDialogResult<string>
    {
        public PromptResult(bool ok, string text) : base(ok, text)
        {
        }

        public string Text => Value;
    }

    public class LoginResult : AbstractStandardDialogResult<(string UserName, string Password)>
    {
        public LoginResult(bool ok, string login, string password) : base(ok, (login, password))
        {
        }
    }

    public class DatePromptResult : AbstractStandardDialogResult<DateTime>
    {
        public DatePromptResult(bool ok, DateTime date) : base(ok, date)
        {
        }
    }

    public class TimePromptResult : AbstractStandardDialogResult<TimeSpan>
    {
        public TimePromptResult(bool ok, TimeSpan time) : base(ok, time)
        {
        }
    }

    public interface IProgressDialog : IDisposable
    {
        string Title { get; set; }
        int PercentComplete { get; set; }
        bool IsShowing { get; }
        void Show();
        void Hide();
    }
}

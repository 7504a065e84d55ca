/*
 * Hooks the base button's Pressed and Released events to two bindable commands in the constructor.
 * Each handler reads its command only when the event fires, so a command bound after construction
 * is still used. A null command, or one whose CanExecute is false, is skipped.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace selvoro
{
    /// <summary>
    /// A button that also runs PressedCommand when pressed and ReleasedCommand when released,
    /// each with the button's CommandParameter.
    /// </summary>
    public class mx_Button_addcmd : Button
    {
        public static readonly BindableProperty PressedCommandProperty =
            BindableProperty.Create(nameof(PressedCommand), typeof(ICommand), typeof(mx_Button_addcmd), null);

        public static readonly BindableProperty ReleasedCommandProperty =
            BindableProperty.Create(nameof(ReleasedCommand), typeof(ICommand), typeof(mx_Button_addcmd), null);

        public mx_Button_addcmd()
        {
            // The lambdas call the property getters each time they run, so changing PressedCommand
            // or ReleasedCommand later needs no re-subscription.
            Pressed += (sender, e) => Run(PressedCommand);
            Released += (sender, e) => Run(ReleasedCommand);
        }

        public ICommand PressedCommand
        {
            get { return (ICommand)GetValue(PressedCommandProperty); }
            set { SetValue(PressedCommandProperty, value); }
        }

        public ICommand ReleasedCommand
        {
            get { return (ICommand)GetValue(ReleasedCommandProperty); }
            set { SetValue(ReleasedCommandProperty, value); }
        }

        void Run(ICommand command)
        {
            // CanExecute gets the same CommandParameter that Execute receives, so a command that
            // refuses that parameter is not run.
            if (command != null && command.CanExecute(CommandParameter))
                command.Execute(CommandParameter);
        }
    }
}

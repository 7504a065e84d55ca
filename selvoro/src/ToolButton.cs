/*
 * A tappable ContentView with two labels stacked vertically, the icon above the caption. Each
 * bindable property's change handler copies the new value straight onto the matching label, and
 * the constructor seeds the labels with the defaults because those handlers never run for default
 * values. A tap gesture on the whole view raises Clicked first and then runs Command when it
 * allows.
 */
using System;
using System.Windows.Input;
using selvoro.fonts;
using Xamarin.Forms;

namespace selvoro
{
    /// <summary>
    /// A shortcut button: an icon-font glyph over a caption. A tap raises Clicked and runs Command.
    /// </summary>
    public class ToolButton : ContentView
    {
        readonly Label _icon;
        readonly Label _text;

        /// <summary>
        /// Text and Icon default to null, so both labels start empty.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(ToolButton), null,
                propertyChanged: (bindable, oldValue, newValue) => ((ToolButton)bindable)._text.Text = (string)newValue);

        public static readonly BindableProperty IconProperty =
            BindableProperty.Create(nameof(Icon), typeof(string), typeof(ToolButton), null,
                propertyChanged: (bindable, oldValue, newValue) => ((ToolButton)bindable)._icon.Text = (string)newValue);

        /// <summary>
        /// One colour drives both labels, and it defaults to black.
        /// </summary>
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(ToolButton), Color.Black,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var button = (ToolButton)bindable;
                    button._icon.TextColor = (Color)newValue;
                    button._text.TextColor = (Color)newValue;
                });

        /// <summary>
        /// Sizes only the caption, with a default of 14.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(ToolButton), 14d,
                propertyChanged: (bindable, oldValue, newValue) => ((ToolButton)bindable)._text.FontSize = (double)newValue);

        /// <summary>
        /// Sizes only the glyph, with a default of 30, so the icon is larger than the caption
        /// unless changed.
        /// </summary>
        public static readonly BindableProperty IconFontSizeProperty =
            BindableProperty.Create(nameof(IconFontSize), typeof(double), typeof(ToolButton), 30d,
                propertyChanged: (bindable, oldValue, newValue) => ((ToolButton)bindable)._icon.FontSize = (double)newValue);

        /// <summary>
        /// Has no change handler, because the tap handler reads the current value at each tap.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ToolButton), null);

        public event EventHandler Clicked;

        public ToolButton()
        {
            // Initial values come from the property getters, which at this point return the
            // defaults, and Fonts.IconFont lets Icon strings draw as glyphs.
            _icon = new Label { FontFamily = Fonts.IconFont, FontSize = IconFontSize, TextColor = TextColor, HorizontalOptions = LayoutOptions.Center };
            _text = new Label { FontSize = FontSize, TextColor = TextColor, HorizontalOptions = LayoutOptions.Center };
            // StackLayout stacks vertically by default, and Spacing 2 keeps the glyph close to its
            // caption.
            Content = new StackLayout
            {
                Spacing = 2,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Children = { _icon, _text }
            };
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                // Clicked runs first, so an exception from a handler stops Command from running.
                Clicked?.Invoke(this, EventArgs.Empty);
                var command = Command;
                // Command runs with a null parameter, and only when it is set and CanExecute(null)
                // is true.
                if (command != null && command.CanExecute(null))
                    command.Execute(null);
            };
            // Attached to the ContentView itself, so a tap on either label or on the space between
            // them counts.
            GestureRecognizers.Add(tap);
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Icon
        {
            get { return (string)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public double IconFontSize
        {
            get { return (double)GetValue(IconFontSizeProperty); }
            set { SetValue(IconFontSizeProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
    }
}

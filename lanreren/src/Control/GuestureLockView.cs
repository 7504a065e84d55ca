using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace lanreren.Control
{
    /// <summary>
    /// Pattern-lock pad: nine dots in three rows, numbered 1 to 9 row by row as on a phone keypad.
    /// A finished pattern is handed out as the list of dot numbers in the order they were joined,
    /// through CheckCompleteEvent and CheckCompleteCommand.
    /// Drawing with a finger needs a platform renderer; here a pattern is entered by tapping the
    /// dots (each tap joins one dot, tapping the last joined dot again finishes) or by Complete.
    /// </summary>
    public class GuestureLockView : ContentView
    {
        const int DotCount = 9;

        static readonly Color DotColor = Color.FromHex("#C8C8C8");
        static readonly Color DotCheckedColor = Color.FromHex("#3FAAD7");

        public static readonly BindableProperty CheckCompleteCommandProperty =
            BindableProperty.Create(nameof(CheckCompleteCommand), typeof(ICommand), typeof(GuestureLockView), null);

        /// <summary>
        /// Executed with the finished pattern (List&lt;int&gt;) when it may execute.
        /// </summary>
        public ICommand CheckCompleteCommand
        {
            get { return (ICommand)GetValue(CheckCompleteCommandProperty); }
            set { SetValue(CheckCompleteCommandProperty, value); }
        }

        /// <summary>
        /// Raised with the finished pattern.
        /// </summary>
        public event Action<List<int>> CheckCompleteEvent;

        readonly BoxView[] dots = new BoxView[DotCount];
        readonly List<int> checkList = new List<int>();

        public GuestureLockView()
        {
            var grid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            for (int i = 0; i < 3; i++)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            }

            for (int i = 0; i < DotCount; i++)
            {
                int point = i + 1;
                var dot = new BoxView
                {
                    WidthRequest = 56,
                    HeightRequest = 56,
                    CornerRadius = 28,
                    Color = DotColor,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    StyleId = "dot" + point,
                    AutomationId = "dot" + point
                };
                var tap = new TapGestureRecognizer();
                tap.Tapped += (s, e) => DotTapped(point);
                dot.GestureRecognizers.Add(tap);

                dots[i] = dot;
                grid.Children.Add(dot, i % 3, i / 3);
            }

            Content = grid;
        }

        /// <summary>
        /// A tap on a dot not yet joined adds it to the pattern; a tap on the last joined dot ends
        /// the pattern. Other joined dots cannot be joined twice, so their taps are ignored.
        /// </summary>
        void DotTapped(int point)
        {
            if (checkList.Count > 0 && checkList[checkList.Count - 1] == point)
            {
                Complete(new List<int>(checkList));
                return;
            }
            if (checkList.Contains(point))
            {
                return;
            }
            checkList.Add(point);
            dots[point - 1].Color = DotCheckedColor;
        }

        /// <summary>
        /// Finishes a pattern through the given dots, as when the finger is lifted. As on the pad,
        /// a dot counts once (later repeats are dropped) and numbers outside 1..9 touch no dot. The
        /// pad is cleared for the next pattern; an empty pattern raises nothing.
        /// </summary>
        public void Complete(List<int> points)
        {
            var pattern = (points ?? new List<int>())
                .Where(p => p >= 1 && p <= DotCount)
                .Distinct()
                .ToList();

            Reset();
            if (pattern.Count == 0)
            {
                return;
            }

            CheckCompleteEvent?.Invoke(pattern);

            var cmd = CheckCompleteCommand;
            if (cmd != null && cmd.CanExecute(pattern))
            {
                cmd.Execute(pattern);
            }
        }

        void Reset()
        {
            checkList.Clear();
            foreach (var dot in dots)
            {
                dot.Color = DotColor;
            }
        }
    }
}

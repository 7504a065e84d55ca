using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace lanreren
{
    /// <summary>
    /// Binding context of the gesture pages (guesture_page, zwlock_page): their GuestureLockView
    /// executes CompleteCommand with each finished pattern.
    /// </summary>
    public class DetailViewModel
    {
        public ICommand CompleteCommand { get; }

        public DetailViewModel()
        {
            // The pages compare and store the pattern in their CheckCompleteEvent handlers, which
            // the view raises with the same list; the command leaves the pattern to them.
            CompleteCommand = new Command<List<int>>(checkList => { });
        }
    }
}

/*
 * Exposes a lost-keyboard-focus command, an alert dialog command and a read-only error flag.
 */
using System.Windows.Input;

namespace Obnonor.UIModule.ViewModels
{
    public interface ISupportLostFocusViewModel
    {
        ICommand LostKeyboardFocusCommand { get; }

        ICommand AlertDialogCommand { get; }

        bool HasErrors { get;  }

    }
}

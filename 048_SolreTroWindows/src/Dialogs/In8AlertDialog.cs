using System.Windows;

namespace SolreTro.Windows.Dialogs
{
    /// <summary>
    /// Modal message dialog of the program. <see cref="Alert(string)"/> shows a message with an OK
    /// button; <see cref="Alert(string, string, string)"/> asks a question with a negative and a
    /// positive button.
    /// </summary>
    public class In8AlertDialog : BindableDialog
    {
        /// <summary>
        /// Shows the message with an OK button and waits until the dialog is closed.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>True when OK was chosen; false or null when the dialog was closed otherwise.</returns>
        public static bool? Alert(string message)
        {
            In8AlertDialog dialog = CreateDialog(message);
            dialog.NegativeActionVisibility = Visibility.Collapsed;

            return dialog.ShowDialog();
        }

        /// <summary>
        /// Shows the message with a negative and a positive button and waits until the dialog is
        /// closed.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="negativeActionText">The label of the negative button, for example No.</param>
        /// <param name="positiveActionText">The label of the positive button, for example Yes.</param>
        /// <returns>True when the positive button was chosen; false or null otherwise.</returns>
        public static bool? Alert(string message, string negativeActionText, string positiveActionText)
        {
            In8AlertDialog dialog = CreateDialog(message);
            dialog.NegativeActionText = negativeActionText;
            dialog.PositiveActionText = positiveActionText;

            return dialog.ShowDialog();
        }

        /// <summary>
        /// A plain string becomes a wrapping text block, and the dialog is centred on the main
        /// window when there is one that is shown.
        /// </summary>
        private static In8AlertDialog CreateDialog(string message)
        {
            In8AlertDialog dialog = new In8AlertDialog
            {
                Content = WrappedRadWindow.ConvertContent(message),
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };

            Window mainWindow = Application.Current?.MainWindow;

            if (mainWindow != null && mainWindow.IsLoaded)
            {
                dialog.Owner = mainWindow;
                dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            return dialog;
        }
    }
}

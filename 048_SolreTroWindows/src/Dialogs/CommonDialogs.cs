using System;
using System.Windows;
using System.Windows.Controls;

using SolreTro.Windows.Properties;

using Telerik.Windows.Controls;

namespace SolreTro.Windows.Dialogs
{
    /// <summary>
    /// Dialogs that the program shows from many places: a confirmation with a header, and the
    /// message shown for an unexpected error.
    /// </summary>
    public static class CommonDialogs
    {
        /// <summary>
        /// Asks the question under the header with OK and Cancel and waits for the answer.
        /// </summary>
        /// <param name="header">The header of the dialog.</param>
        /// <param name="message">The question.</param>
        /// <returns>True when OK was chosen; false otherwise.</returns>
        public static bool ConfirmWithResult(string header, string message)
        {
            return WrappedRadWindow.ConfirmWithResult(new DialogParameters { Header = header, Content = message, Owner = Application.Current?.MainWindow });
        }

        /// <summary>
        /// Shows the error with its details and lets the user choose between restarting and closing
        /// the program. The dialog is shown on the application's thread.
        /// </summary>
        /// <param name="exception">The error.</param>
        /// <returns>True when the user asked for a restart; false otherwise.</returns>
        public static bool ShowErrorMessage(Exception exception)
        {
            System.Windows.Threading.Dispatcher dispatcher = Application.Current?.Dispatcher;

            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                return dispatcher.Invoke(() => ShowErrorMessage(exception));
            }

            StackPanel panel = new StackPanel { Margin = new Thickness(10), MaxWidth = 600 };
            panel.Children.Add(new System.Windows.Controls.TextBlock { Text = WindowsResources.UnexpectedErrorText, TextWrapping = TextWrapping.Wrap });
            panel.Children.Add(new System.Windows.Controls.TextBlock { Text = exception?.Message, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 8, 0, 0) });
            panel.Children.Add(new Expander
            {
                Header = WindowsResources.ErrorDetailsText,
                Margin = new Thickness(0, 8, 0, 0),
                Content = new TextBox
                {
                    Text = exception?.ToString(),
                    IsReadOnly = true,
                    TextWrapping = TextWrapping.Wrap,
                    MaxHeight = 300,
                    VerticalScrollBarVisibility = ScrollBarVisibility.Auto
                }
            });

            StandardDialog dialog = new StandardDialog
            {
                Header = WindowsResources.ErrorText,
                Content = panel,
                PositiveActionText = WindowsResources.RestartText,
                NegativeActionText = WindowsResources.CloseText,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };

            return dialog.ShowDialog() == true;
        }
    }
}

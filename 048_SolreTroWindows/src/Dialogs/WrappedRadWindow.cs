using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Telerik.Windows.Controls;
using Binding = System.Windows.Data.Binding;
using ContentControl = System.Windows.Controls.ContentControl;
using TextBlock = System.Windows.Controls.TextBlock;

namespace SolreTro.Windows.Dialogs;

/// <summary>
/// Wraps RadWindow dialogs so every call goes through ConvertDialogParameters: string content is
/// turned into a wrapping TextBlock, a missing owner becomes the main window, and the dialog is
/// centred on its owner.
/// </summary>
public static class WrappedRadWindow
{
    /// <summary>
    /// Alerts the specified content.
    /// </summary>
    /// <param name="content">The content.</param>
    public static void Alert(object content) => RadWindow.Alert(ConvertDialogParameters(new DialogParameters {Content = content}));

    /// <summary>
    /// Alerts the specified content.
    /// </summary>
    /// <param name="content">The content.</param>
    /// <param name="closed">The closed.</param>
    public static void Alert(object content, EventHandler<WindowClosedEventArgs> closed) => RadWindow.Alert(ConvertDialogParameters(new DialogParameters {Content = content, Closed = closed}));

    /// <summary>
    /// Alerts the specified dialog parameters.
    /// </summary>
    /// <param name="dialogParameters">The dialog parameters.</param>
    public static void Alert(DialogParameters dialogParameters) => RadWindow.Alert(ConvertDialogParameters(dialogParameters));

    /// <summary>
    /// Confirms the specified content.
    /// </summary>
    /// <param name="content">The content.</param>
    public static void Confirm(object content) => RadWindow.Confirm(ConvertDialogParameters(new DialogParameters {Content = content}));

    /// <summary>
    /// Confirms the specified content.
    /// </summary>
    /// <param name="content">The content.</param>
    /// <param name="closed">The closed.</param>
    public static void Confirm(object content, EventHandler<WindowClosedEventArgs> closed) => RadWindow.Confirm(ConvertDialogParameters(new DialogParameters {Content = content, Closed = closed}));

    /// <summary>
    /// Confirms the specified dialog parameters.
    /// </summary>
    /// <param name="dialogParameters">The dialog parameters.</param>
    public static void Confirm(DialogParameters dialogParameters) => RadWindow.Confirm(ConvertDialogParameters(dialogParameters));

    /// <summary>
    /// Confirms the specified dialog parameters.
    /// </summary>
    /// <param name="dialogParameters">The dialog parameters.</param>
    /// <param name="closed">The closed.</param>
    public static void Confirm(DialogParameters dialogParameters, EventHandler<WindowClosedEventArgs> closed)
    {
        // A null handler is skipped so that no null delegate gets combined into the existing
        // Closed handlers.
        if (closed != null)
        {
            // The handler is added with += so a Closed handler already set on the parameters still
            // runs as well.
            dialogParameters.Closed += closed;
        }

        RadWindow.Confirm(ConvertDialogParameters(dialogParameters));
    }

    public static bool ConfirmWithResult(object content) => ConfirmWithResult(new DialogParameters {Content = content, Owner = Application.Current.MainWindow});

    /// <summary>
    /// The result is read from a local that only the Closed handler sets, so it is only meaningful
    /// if RadWindow.Confirm returns after the dialog has closed. If it returns earlier, this method
    /// returns false.
    /// </summary>
    public static bool ConfirmWithResult(DialogParameters dialogParameters)
    {
        bool result = false;
        DialogParameters args = ConvertDialogParameters(dialogParameters);
        // Assigning Closed replaces any handler the caller set. A null DialogResult, for example
        // from closing without a button, counts as false.
        args.Closed = (_, e) => { result = e.DialogResult ?? false; };
        RadWindow.Confirm(args);

        return result;
    }

    /// <summary>
    /// Prompts the specified content.
    /// </summary>
    /// <param name="content">The content.</param>
    /// <returns></returns>
    public static string Prompt(object content) => PromptOnUiThread(new DialogParameters {Content = content});

    /// <summary>
    /// Prompts the specified content.
    /// </summary>
    /// <param name="content">The content.</param>
    /// <param name="closed">The closed.</param>
    public static void Prompt(object content, EventHandler<WindowClosedEventArgs> closed) => RadWindow.Prompt(ConvertDialogParameters(new DialogParameters {Content = content, Closed = closed}));

    /// <summary>
    /// Prompts the specified content.
    /// </summary>
    /// <param name="content">The content.</param>
    /// <param name="defaultPromptResult">The default prompt result.</param>
    /// <returns></returns>
    public static string Prompt(object content, string defaultPromptResult) => PromptOnUiThread(new DialogParameters {Content = content, DefaultPromptResultValue = defaultPromptResult});

    private static string PromptOnUiThread(DialogParameters dialogParameters) => Application.Current.Dispatcher.Invoke(() =>
    {
        dialogParameters.Owner ??= Application.Current.MainWindow;
        string promptResult = null;
        DispatcherFrame frame = new();
        dialogParameters.Closed = (_, eventArgs) => { promptResult = eventArgs.PromptResult; frame.Continue = false; };
        RadWindow.Prompt(dialogParameters);
        Dispatcher.PushFrame(frame);
        return promptResult;
    });

    /// <summary>
    /// Prompts the specified content.
    /// </summary>
    /// <param name="content">The content.</param>
    /// <param name="closed">The closed.</param>
    /// <param name="defaultPromptResult">The default prompt result.</param>
    public static void Prompt(object content, EventHandler<WindowClosedEventArgs> closed, string defaultPromptResult) => RadWindow.Prompt(ConvertDialogParameters(new DialogParameters {Content = content, Closed = closed, DefaultPromptResultValue = defaultPromptResult}));

    /// <summary>
    /// Prompts the specified dialog parameters.
    /// </summary>
    /// <param name="dialogParameters">The dialog parameters.</param>
    /// <returns></returns>
    public static string Prompt(DialogParameters dialogParameters) => PromptOnUiThread(dialogParameters);

    /// <summary>
    /// Prompts the specified dialog parameters.
    /// </summary>
    /// <param name="dialogParameters">The dialog parameters.</param>
    /// <param name="closed">The closed.</param>
    public static void Prompt(DialogParameters dialogParameters, EventHandler<WindowClosedEventArgs> closed)
    {
        if (closed != null)
        {
            dialogParameters.Closed += closed;
        }

        RadWindow.Prompt(ConvertDialogParameters(dialogParameters));
    }

    private static TextBlock GetTextBlockTextWrapping(string message) => new() {Text = message, TextWrapping = TextWrapping.Wrap, Width = 380, Margin = new Thickness(10)};


    /// <summary>
    /// Mutates and returns the same instance rather than a copy, so the caller's parameters pick up
    /// the new content, owner and startup location. Null passes through unchanged.
    /// </summary>
    private static DialogParameters ConvertDialogParameters(DialogParameters dialogParameters)
    {
        if (dialogParameters == null)
        {
            return null;
        }

        // Only plain strings are wrapped. Any other content, including an existing TextBlock, is
        // left as it is.
        if (dialogParameters.Content is string messageContent)
        {
            dialogParameters.Content = GetTextBlockTextWrapping(messageContent);
        }

        // Always set the owner to the main Window if it's not set.
        if (dialogParameters.Owner == null)
        {
            dialogParameters.Owner = Application.Current?.MainWindow;
        }

        // Always overwrites any startup location the caller chose.
        dialogParameters.DialogStartupLocation = WindowStartupLocation.CenterOwner;
        return dialogParameters;
    }

    /// <summary>
    /// Public form of the string-to-wrapping-TextBlock conversion, for callers that build their own
    /// dialog parameters.
    /// </summary>
    public static object ConvertContent(object content)
    {
        if (content is string messageContent)
        {
            return GetTextBlockTextWrapping(messageContent);
        }

        return content;
    }


    /// <summary>
    /// Shows a three-button Save Changes dialog (Save / Don't Save / Cancel) and
    /// returns the user's choice as a <see cref="SaveChangesDialogResult"/>.
    /// ESC and the window's native close button both resolve to <see cref="SaveChangesDialogResult.Cancel"/>.
    /// </summary>
    public static SaveChangesDialogResult SaveChangesConfirmWithResult(SaveChangesDialogParameters parameters)
    {
        if (parameters == null)
        {
            throw new ArgumentNullException(nameof(parameters));
        }

        // Cancel is the starting value, so any way of closing that does not go through a button or
        // ESC still yields Cancel.
        SaveChangesDialogResult chosenResult = SaveChangesDialogResult.Cancel;
        // Set by every button and by ESC, so the Closed handler can tell those from a close
        // through the window's own button.
        bool closedByExplicitChoice = false;

        RadWindow window = new()
        {
            Header = parameters.Header,
            Owner = Application.Current?.MainWindow,
            WindowStartupLocation = WindowStartupLocation.CenterOwner,
            ResizeMode = ResizeMode.NoResize,
            MinWidth = 420
        };

        TextBlock messageTextBlock = new()
        {
            Text = parameters.Message,
            TextWrapping = TextWrapping.Wrap,
            Width = 380,
            Margin = new Thickness(10, 10, 10, 0)
        };

        RadButton saveButton = new()
        {
            Content = parameters.SaveButtonContent,
            Margin = new Thickness(0, 0, 6, 0),
            MinWidth = 88
        };

        RadButton dontSaveButton = new()
        {
            Content = parameters.DontSaveButtonContent,
            Margin = new Thickness(0, 0, 6, 0),
            MinWidth = 88
        };

        RadButton cancelButton = new()
        {
            Content = parameters.CancelButtonContent,
            MinWidth = 88
        };

        StackPanel buttonsPanel = new()
        {
            Orientation = Orientation.Horizontal,
            HorizontalAlignment = HorizontalAlignment.Right,
            Margin = new Thickness(10, 14, 10, 10)
        };

        buttonsPanel.Children.Add(saveButton);
        buttonsPanel.Children.Add(dontSaveButton);
        buttonsPanel.Children.Add(cancelButton);

        StackPanel rootPanel = new() {Orientation = Orientation.Vertical};
        rootPanel.Children.Add(messageTextBlock);
        rootPanel.Children.Add(buttonsPanel);

        window.Content = rootPanel;

        saveButton.Click += (_, _) =>
        {
            chosenResult = SaveChangesDialogResult.Save;
            closedByExplicitChoice = true;
            // Close raises Closed, and chosenResult has to be assigned before that. The handler
            // must keep this order.
            window.Close();
        };

        dontSaveButton.Click += (_, _) =>
        {
            chosenResult = SaveChangesDialogResult.DontSave;
            closedByExplicitChoice = true;
            window.Close();
        };

        cancelButton.Click += (_, _) =>
        {
            chosenResult = SaveChangesDialogResult.Cancel;
            closedByExplicitChoice = true;
            window.Close();
        };

        // ESC dismisses the dialog with "Cancel" (Don't Save is an explicit, distinct choice).
        window.PreviewKeyDown += (_, args) =>
        {
            if (args.Key == System.Windows.Input.Key.Escape)
            {
                chosenResult = SaveChangesDialogResult.Cancel;
                closedByExplicitChoice = true;
                window.Close();
                // Marked as handled so ESC does not also reach the focused button or the window's
                // own key handling.
                args.Handled = true;
            }
        };

        // Native close button (X) — no explicit button click, treat as Cancel.
        window.Closed += (_, _) =>
        {
            if (!closedByExplicitChoice)
            {
                chosenResult = SaveChangesDialogResult.Cancel;
            }
        };

        // ShowDialog blocks until the window closes, so chosenResult already holds its final value
        // on return.
        window.ShowDialog();
        return chosenResult;
    }

    /// <summary>
    /// Shows a two-button citation sync dialog (Apply / Keep) and
    /// returns the user's choice as a <see cref="CitationSyncPromptDialogResult"/>.
    /// ESC and the window's native close button both resolve to <see cref="CitationSyncPromptDialogResult.Keep"/>.
    /// </summary>
    public static CitationSyncPromptDialogResult CitationSyncPromptWithResult(CitationSyncPromptDialogParameters parameters)
    {
        if (parameters == null)
        {
            throw new ArgumentNullException(nameof(parameters));
        }

        // Keep is the starting value, so any unhandled way of closing resolves to Keep.
        CitationSyncPromptDialogResult chosenResult = CitationSyncPromptDialogResult.Keep;
        bool closedByExplicitChoice = false;

        RadWindow window = new()
        {
            Header = parameters.Header,
            Owner = Application.Current?.MainWindow,
            WindowStartupLocation = WindowStartupLocation.CenterOwner,
            ResizeMode = ResizeMode.NoResize,
            MinWidth = 420
        };

        TextBlock messageTextBlock = new()
        {
            Text = parameters.Message,
            TextWrapping = TextWrapping.Wrap,
            Width = 380,
            Margin = new Thickness(10, 10, 10, 0)
        };

        // IsDefault means Enter activates Apply. ESC is handled separately and maps to Keep.
        RadButton applyButton = new()
        {
            Content = parameters.ApplyButtonContent,
            Margin = new Thickness(0, 0, 6, 0),
            MinWidth = 120,
            IsDefault = true
        };

        RadButton keepButton = new()
        {
            Content = parameters.KeepButtonContent,
            MinWidth = 120
        };

        StackPanel buttonsPanel = new()
        {
            Orientation = Orientation.Horizontal,
            HorizontalAlignment = HorizontalAlignment.Right,
            Margin = new Thickness(10, 14, 10, 10)
        };

        buttonsPanel.Children.Add(applyButton);
        buttonsPanel.Children.Add(keepButton);

        StackPanel rootPanel = new() {Orientation = Orientation.Vertical};
        rootPanel.Children.Add(messageTextBlock);
        rootPanel.Children.Add(buttonsPanel);

        window.Content = rootPanel;

        applyButton.Click += (_, _) =>
        {
            chosenResult = CitationSyncPromptDialogResult.Apply;
            closedByExplicitChoice = true;
            // The result is set before Close so the Closed handler sees closedByExplicitChoice
            // already set.
            window.Close();
        };

        keepButton.Click += (_, _) =>
        {
            chosenResult = CitationSyncPromptDialogResult.Keep;
            closedByExplicitChoice = true;
            window.Close();
        };

        // ESC dismisses the dialog with "Keep".
        window.PreviewKeyDown += (_, args) =>
        {
            if (args.Key == System.Windows.Input.Key.Escape)
            {
                chosenResult = CitationSyncPromptDialogResult.Keep;
                closedByExplicitChoice = true;
                window.Close();
                args.Handled = true;
            }
        };

        // Native close button (X) — no explicit button click, treat as Keep.
        window.Closed += (_, _) =>
        {
            if (!closedByExplicitChoice)
            {
                chosenResult = CitationSyncPromptDialogResult.Keep;
            }
        };

        window.ShowDialog();
        return chosenResult;
    }
}

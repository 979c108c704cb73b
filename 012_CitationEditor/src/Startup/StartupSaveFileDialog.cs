using System.Windows;
using Microsoft.Win32;

namespace CitationEditor.Startup;

/// <summary>
/// Prompts for a new .cit file path without loading the full objects report editor shell.
/// </summary>
internal static class StartupSaveFileDialog
{
    /// <summary>
    /// Shows a save dialog for a new citation report file.
    /// </summary>
    /// <param name="filePath">Selected path when the user confirms.</param>
    /// <returns><c>true</c> when a path was chosen; otherwise <c>false</c>.</returns>
    public static bool TryPromptForNewCitPath(out string filePath)
    {
        // With no owner the dialog is shown without a parent window.
        return TryPromptForNewCitPath(null, out filePath);
    }

    /// <summary>
    /// Shows a save dialog for a new citation report file.
    /// </summary>
    /// <param name="owner">Dialog owner window.</param>
    /// <param name="filePath">Selected path when the user confirms.</param>
    /// <returns><c>true</c> when a path was chosen; otherwise <c>false</c>.</returns>
    public static bool TryPromptForNewCitPath(Window? owner, out string filePath)
    {
        // The out value is null on every false return; callers should check the result before
        // using the path.
        filePath = null;

        var saveFileDialog = new SaveFileDialog
        {
            Filter = CitationEditor.Properties.Resources.CiteReportText + "|*.cit",
            Title = CitationEditor.Properties.Resources.SaveCiteReportText
        };

        // A window that is not yet loaded has no handle to own a modal dialog, so the dialog falls
        // back to no owner.
        var dialogResult = IsValidDialogOwner(owner)
            ? saveFileDialog.ShowDialog(owner)
            : saveFileDialog.ShowDialog();

        // ShowDialog returns a nullable bool; cancel or close gives false or null, and both count
        // as no choice.
        if (dialogResult != true || string.IsNullOrWhiteSpace(saveFileDialog.FileName))
        {
            return false;
        }

        filePath = saveFileDialog.FileName;
        return true;
    }

    private static bool IsValidDialogOwner(Window window)
    {
        return window is not null && window.IsLoaded;
    }
}

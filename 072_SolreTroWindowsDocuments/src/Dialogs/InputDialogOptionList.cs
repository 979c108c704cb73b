using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolreTro.Extensions;
using SolreTro.Windows.Documents.Pdf;
using SolreTro.Windows.Input;

// ReSharper disable once CheckNamespace
namespace SolreTro.Windows.Documents.Dialogs;

/// <summary>
/// The state is static, so only one dialog at a time can use it.
/// </summary>
internal static class InputDialogOptionList
{
    /// <summary>
    /// This is reset at the start of each call, so a selection made in an earlier dialog is not
    /// returned when the current dialog ends without a key press.
    /// </summary>
    private static int? optionSelected;

    // Used for lookup in event handler
    private static ICollection<InputDialogOption>? lookupInputDialogOptions;
        
    /// <summary>
    /// Show a input dialog that accepts a single value which is used to look up a option list entry
    /// </summary>
    /// <param name="labelText"></param>
    /// <param name="inputDialogOptions"></param>
    /// <returns></returns>
    internal static InputDialogOption? InputDialogOptionListChoice(string labelText, ICollection<InputDialogOption> inputDialogOptions)
    {
        return InputDialogOptionListChoice(labelText, inputDialogOptions, -1);
    }

    /// <summary>
    /// Show a input dialog that accepts a single value which is used to look up a option list entry
    /// </summary>
    /// <param name="labelText"></param>
    /// <param name="inputDialogOptions"></param>
    /// <param name="defaultSelection"></param>
    /// <returns></returns>
    internal static InputDialogOption? InputDialogOptionListChoice(string labelText, ICollection<InputDialogOption> inputDialogOptions, int defaultSelection)
    {
        InputDialogOption? result = null;
        var inputDialog = new global::SolreTro.Windows.Dialogs.InputDialog
        {
            Owner = Application.Current?.MainWindow,
            WindowStartupLocation = WindowStartupLocation.CenterOwner,
            Label = labelText,
        };

        // For the keyboard lookup
        lookupInputDialogOptions = inputDialogOptions;
        optionSelected = null;
        // The handler is attached each time a dialog is created, but the dialog instance is new
        // each time.
        inputDialog.KeyUp += InputDialog_KeyUp;

        // Zero or a negative value, including the default of -1, shows an empty input instead of a
        // number.
        if (defaultSelection > 0)
        {
            inputDialog.InputValue = defaultSelection.ToString(CultureInfo.InvariantCulture);
        }
        else
        {
            inputDialog.InputValue = string.Empty;
        }

        var detail = string.Empty;
        foreach (var o in inputDialogOptions)
        {
            if (!string.IsNullOrEmpty(detail))
            {
                detail += Environment.NewLine;
            }

            // Each option is listed as "Number-Description" on its own line. For example, 2 and
            // "Rotate" give "2-Rotate".
            detail += $"{o.Number}-{o.Description}";
        }

        inputDialog.DetailDescription = detail;

        if (inputDialog.ShowDialog().GetValueOrDefault())
        {
            // A number typed into the box is read first; a key press shows the description in the
            // box, so its number is kept.
            if (int.TryParse(inputDialog.InputValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out var inputNumber))
            {
                optionSelected = inputNumber;
            }

            // Match the value to the description
            if (optionSelected.HasValue)
            {
                // If no option has that number, null is returned.
                return inputDialogOptions.FirstOrDefault(o => o.Number == optionSelected.Value);
            }
        }

        return result;
    }

    /// <summary>
    /// Captures keyboard to try to match up number
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private static void InputDialog_KeyUp(object sender, KeyEventArgs e)
    {
        if (sender is global::SolreTro.Windows.Dialogs.InputDialog inputDialog)
        {
            // Don't interfere if we are working in a textbox
            if (Keyboard.FocusedElement is TextBox)
            {
                return;
            }

            var keyNumber = PdfWindowUtility.ConvertKeyToNumberLookup(e);
            // A result of 0 means the key is not a number key, so option number 0 cannot be picked
            // this way.
            if (keyNumber != 0)
            {
                e.Handled = true;
                var option = lookupInputDialogOptions?.FirstOrDefault(o => o.Number == keyNumber);
                // An unmatched number clears both the selection and the shown text.
                optionSelected = option?.Number;
                inputDialog.InputValue = option?.Description;
            }
        }
    }
}

internal class InputDialogOption
{
    /// <summary>
    /// The Id
    /// </summary>
    public string Id
    {
        get;
        set;
    }

    /// <summary>
    /// The numeric number.
    /// </summary>
    public int Number
    {
        get;
        set;
    }

    /// <summary>
    /// The Description of the option.
    /// </summary>
    public string Description
    {
        get;
        set;
    }
}

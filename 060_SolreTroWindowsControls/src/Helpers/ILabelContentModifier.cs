namespace SolreTro.Windows.Controls.Helpers;

/// <summary>
/// Defines a contract for controls that can modify their label content.
/// Used to customize the text displayed in labels within dynamic forms.
/// </summary>
public interface ILabelContentModifier
{
    /// <summary>
    /// Sets the label content to be displayed.
    /// </summary>
    /// <param name="labelContent">The content to display in the label (string, TextBlock, FrameworkElement, etc.).</param>
    void SetLabel(object labelContent);
}

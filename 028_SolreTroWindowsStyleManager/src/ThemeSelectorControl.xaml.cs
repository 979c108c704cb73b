namespace SolreTro.Windows.StyleManager;

/// <summary>
/// Shared theme selector within base dialogs.
/// </summary>
public partial class ThemeSelectorControl
{
    /// <summary>
    /// Default constructor initializes UI.
    /// </summary>
    public ThemeSelectorControl()
    {
        // The layout comes only from the XAML, and the combo box is not populated here.
        InitializeComponent();
    }
}

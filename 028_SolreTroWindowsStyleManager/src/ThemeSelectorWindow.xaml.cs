namespace SolreTro.Windows.StyleManager;

/// <summary>
/// Interaction logic for ThemeSelectorWindow.
/// </summary>
public partial class ThemeSelectorWindow
{
    /// <summary>
    /// Default constructor initializes UI.
    /// </summary>
    public ThemeSelectorWindow()
    {
        // The window content comes only from the XAML, and no view model is assigned here.
        InitializeComponent();
    }
}

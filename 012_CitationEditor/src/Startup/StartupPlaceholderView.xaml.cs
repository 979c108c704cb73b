using System.Windows.Controls;

namespace CitationEditor.Startup;

/// <summary>
/// Temporary navigation content until individual nav items are implemented.
/// </summary>
public partial class StartupPlaceholderView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="StartupPlaceholderView"/> class.
    /// </summary>
    /// <param name="section">Navigation section for placeholder text.</param>
    public StartupPlaceholderView(StartupNavigationSection section)
    {
        InitializeComponent();
        // The enum member name is used as shown, e.g. "Home — coming soon.".
        PlaceholderText.Text = section + " — coming soon.";
    }
}

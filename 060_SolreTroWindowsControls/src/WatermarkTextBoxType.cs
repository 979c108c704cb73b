namespace SolreTro.Windows.Controls;

/// <summary>
/// Selects which pre-styled RadTextBox flavor <c>WatermarkTextBoxControl</c>
/// renders the embedded guide with.
/// </summary>
public enum WatermarkTextBoxType
{
    /// <summary>Default multi-line wide card guide (light gray, centered placeholder).</summary>
    Wide,

    /// <summary>Glassmorphism narrow prompt variant (dark glass, Orbitron placeholder).</summary>
    Narrow
}

using System.Threading.Tasks;

namespace SolreTro.Windows.Controls.ViewModels;

/// <summary>
/// Represents an editor that commits its value when focus is lost.
/// </summary>
public interface ILostFocusEditorViewModel
{
    /// <summary>
    /// Raw value supplied by the host before initialization.
    /// </summary>
    string InputValue { get; set; }

    /// <summary>
    /// Parsed value produced by the editor.
    /// </summary>
    object OutputValue { get; }

    /// <summary>
    /// InputValue is read here, so it must be set first. OutputValue is meaningful only after this
    /// has run.
    /// </summary>
    Task InitializeAsync();
}

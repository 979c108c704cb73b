using System.Threading.Tasks;

namespace SolreTro.Windows.Controls.ViewModels;

/// <summary>
/// Represents a custom editor view model that can be connected to a ViewModel item source.
/// </summary>
public interface ICustomizeEditor
{
    /// <summary>
    /// Gets or sets the item source represented by the editor view model.
    /// </summary>
    object ItemSource { get; set; }

    /// <summary>
    /// Call this after ItemSource has been set, because the editor builds its state from it.
    /// </summary>
    Task InitializeAsync();
}

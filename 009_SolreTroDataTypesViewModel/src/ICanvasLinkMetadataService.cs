namespace SolreTro.DataTypes.ViewModel;

/// <summary>
/// The canvas link metadata the application loaded, as seen by the link rules.
/// </summary>
public interface ICanvasLinkMetadataService
{
    /// <summary>
    /// True once any link metadata is loaded.
    /// </summary>
    bool IsConfigured { get; }

    /// <summary>
    /// The configured link for the pair, or null when none matches.
    /// </summary>
    CanvasLinkMetadata? Resolve(IKeyedObjectBase? source, IKeyedObjectBase? target);
}

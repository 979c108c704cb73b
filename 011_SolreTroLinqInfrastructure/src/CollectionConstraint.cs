namespace SolreTro.Linq.Infrastructure;

/// <summary>
/// Constraints the items that may be added to a single collection within an instance object.
/// </summary>
public enum CollectionConstraint
{
    /// <summary>
    /// Starts at 1, so default(CollectionConstraint) is 0, which the add logic ignores and returns
    /// null for.
    /// </summary>
    MostSpecific = 1
}

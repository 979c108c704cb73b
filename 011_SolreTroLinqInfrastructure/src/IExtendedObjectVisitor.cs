using SolreTro.DataTypes;

namespace SolreTro.Linq.Infrastructure;

/// <summary>
/// Called once per visited instance after its related properties have been walked.
/// </summary>
public interface IExtendedObjectVisitor
{
    /// <summary>
    /// Asks the extended object visitor to visit an persistable instance.
    /// </summary>
    /// <param name="instance">The instance to be visited.</param>
    void VisitPersistable(object instance);
}

/*
 * Implements the visitor interface by ignoring every instance handed to it.
 */
using SolreTro.DataTypes;

namespace SolreTro.Linq.Infrastructure;

public class EmptyExtendedObjectVisitor : IExtendedObjectVisitor
{
    public void VisitPersistable(Object instance)
    {
        // Do nothing
    }
}

using System;
using System.Reflection;

namespace SolreTro.DataTypes.ViewModel;

/// <summary>
/// One way two keyed objects can be linked on the canvas: the collection on the owner that would
/// hold the peer, either as a relationship item or as a plain peer entry.
/// </summary>
public sealed class CanvasLinkBinding
{
    public IKeyedObjectBase Owner { get; init; } = null!;

    public IKeyedObjectBase Peer { get; init; } = null!;

    /// <summary>
    /// The collection property on <see cref="Owner"/> that takes the link.
    /// </summary>
    public PropertyInfo CollectionProperty { get; init; } = null!;

    /// <summary>
    /// The collection holds qualified relationships (with an Object3 qualifier).
    /// </summary>
    public bool IsQualifiedRelationship { get; init; }

    /// <summary>
    /// The collection holds the peer objects themselves rather than relationship items.
    /// </summary>
    public bool IsSimplePeerCollection { get; init; }

    /// <summary>
    /// The element type of the Object3 qualifier of a qualified relationship, else null.
    /// </summary>
    public Type? QualifierElementType { get; init; }

    /// <summary>
    /// Same rule as <see cref="CanvasLinkDiscovery.RequiresDefineLink"/>: only a qualified
    /// relationship can need the define-link workflow; configured metadata for the pair decides
    /// first, then the type of the qualifier.
    /// </summary>
    public bool RequiresDefineLink
    {
        get
        {
            if (!IsQualifiedRelationship)
            {
                return false;
            }

            var metadataService = CanvasLinkMetadataService.Current;
            if (metadataService is { IsConfigured: true })
            {
                var metadata = metadataService.Resolve(Owner, Peer);
                if (metadata is not null)
                {
                    return metadata.RequiresDefineLinkWorkflow;
                }
            }

            return CanvasLinkUiMetadata.IsDefineLinkQualifier(QualifierElementType);
        }
    }
}

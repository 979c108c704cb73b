/*
 * Exposes the collection of document changes that an implementer carries.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace SolreTro.DocumentProcessing;

public interface IDocumentChanges
{
    ICollection<IDocumentChange> Changes { get; }
}

using System.Collections.Generic;

namespace SolreTro.DocumentProcessing;

/// <summary>
/// The changes recorded against the document that a viewer has loaded, in the order they were made.
/// </summary>
public class DocumentChanges : IDocumentChanges
{
    public ICollection<IDocumentChange> Changes { get; } = new List<IDocumentChange>();
}

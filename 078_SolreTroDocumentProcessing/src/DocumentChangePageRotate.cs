using System;

namespace SolreTro.DocumentProcessing;

/// <summary>
/// A page of the document was rotated or flipped.
/// </summary>
public class DocumentChangePageRotate : IDocumentChange
{
    public Guid Id { get; } = Guid.NewGuid();

    public DocumentChangeType DocumentChangeType => DocumentChangeType.PageRotation;
}

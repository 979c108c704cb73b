/*
 * Describes a single document change by its identifier and its kind.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace SolreTro.DocumentProcessing;

public interface IDocumentChange
{
    Guid Id { get; }

    DocumentChangeType DocumentChangeType { get; }
}

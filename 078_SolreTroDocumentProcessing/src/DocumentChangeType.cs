/*
 * Lists the kinds of change a document can undergo: OCR or page rotation.
 */
using SolreTro.DataTypes;
using System.Diagnostics.CodeAnalysis;

namespace SolreTro.DocumentProcessing;

public enum DocumentChangeType
{
    OCRDocument = 0,
    PageRotation = 1
}

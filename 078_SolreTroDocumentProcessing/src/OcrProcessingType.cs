/*
 * Separates plain OCR processing from OCR repair processing.
 */
using SolreTro.DataTypes;
using System.Diagnostics.CodeAnalysis;

namespace SolreTro.DocumentProcessing;

public enum OcrProcessingType
{
    Ocr = 0,
    OcrRepair = 1
}

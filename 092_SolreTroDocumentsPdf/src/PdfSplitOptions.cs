using System;

namespace SolreTro.Documents.Pdf;

/// <summary>
/// Represents the possible options when copying existing pages in a document to a new document.
/// </summary>
[Flags]
public enum PdfSplitOptions
{
    /// <summary>
    /// No options requested
    /// </summary>
    None = 0,

    /// <summary>
    /// Optical character recognition requested
    /// </summary>
    OpticalCharacterRecognition = 1,
}

namespace SolreTro.Documents.Pdf;

/// <summary>
/// Controls the conformance level for PDF documents that are being saved.
/// Default for control is <see cref="Unknown"/>.
/// </summary>
public enum PdfConformanceLevel
{
    /// <summary>
    /// Allows the current document to be used to determine the value for the PdfConformanceLevel property if possible
    /// </summary>
    Unknown = -1,

    /// <summary>
    /// Creates a PDF that is not in any Conformance level
    /// </summary>
    PDF = 0,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF/A 1.a
    /// </summary>
    PDF_A_1a = 1,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF/A 1.b
    /// </summary>
    PDF_A_1b = 2,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF/A 2.a
    /// </summary>
    PDF_A_2a = 3,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF/A 2.u
    /// </summary>
    PDF_A_2u = 4,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF/A 2.b
    /// </summary>
    PDF_A_2b = 5,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF/A 3.a
    /// </summary>
    PDF_A_3a = 6,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF/A 3.u
    /// </summary>
    PDF_A_3u = 7,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF/A 3.b
    /// </summary>
    PDF_A_3b = 8,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF 1.0
    /// </summary>
    PDF1_0 = 9,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF 1.1
    /// </summary>
    PDF1_1 = 10,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF 1.2
    /// </summary>
    PDF1_2 = 11,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF 1.3
    /// </summary>
    PDF1_3 = 12,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF 1.4
    /// </summary>
    PDF1_4 = 13,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF 1.5
    /// </summary>
    PDF1_5 = 14,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF 1.6
    /// </summary>
    PDF1_6 = 15,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF 1.7
    /// </summary>
    PDF1_7 = 16,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF 2.0
    /// </summary>
    PDF2_0 = 17,

    /// <summary>
    /// Creates a PDF file and saves it using conformance level PDF/UA 1.0
    /// </summary>
    PDF_UA_1 = 18,
}

using System.IO;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.BibliographicReferenceStyles;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Telerik.Windows.Documents.Model.Notes;

namespace SolreTro.Windows.Reporting;

public static class RadDocumentExtensions
{
    #region method

    /// <summary>
    /// Style put back in place of an InvestigationReferenceStyle before export; shared by all
    /// documents.
    /// </summary>
    private static BibliographicReferenceStyleBase bibliographicReferenceStyleBase = new APAFifthEditionStyle();

    /// <summary>
    /// Replaces the custom style in the document and its note, header and footer bodies, and
    /// returns each replaced body with its former style so that it can be put back.
    /// </summary>
    public static Dictionary<RadDocument, BibliographicReferenceStyleBase> RemoveBibliographicReferenceStyle(this RadDocument radDocument)
    {
        var replaced = new Dictionary<RadDocument, BibliographicReferenceStyleBase>();
        if (radDocument is null)
        {
            return replaced;
        }

        // Note and header bodies can be reached more than once; the visited set stops repeat work
        // and endless recursion.
        var visited = new HashSet<RadDocument>();
        RemoveBibliographicReferenceStyleRecursive(radDocument, visited, replaced);
        return replaced;
    }

    private static void RemoveBibliographicReferenceStyleRecursive(RadDocument document, HashSet<RadDocument> visited, Dictionary<RadDocument, BibliographicReferenceStyleBase> replaced)
    {
        if (document is null || !visited.Add(document))
        {
            return;
        }

        // Only restore document-level bibliographic style when we temporarily swapped it (InvestigationReferenceStyle).
        // Do not clear back after a normal Save — otherwise every package SaveToFile can mark the doc dirty before close.
        if (document.SelectedBibliographicStyle is InvestigationReferenceStyle)
        {
            replaced[document] = document.SelectedBibliographicStyle;
            document.SelectedBibliographicStyle = bibliographicReferenceStyleBase;
        }

        var notes = document
            .EnumerateChildrenOfType<NoteRangeEndBase>()
            .ToList();

        foreach (var note in notes)
        {
            // Notes, headers and footers are separate RadDocuments with their own style, so each
            // is reset too.
            RemoveBibliographicReferenceStyleRecursive(note.Note?.Body, visited, replaced);
        }

        foreach (var section in document.Sections)
        {
            RemoveBibliographicReferenceStyleRecursive(section.Headers?.First?.Body, visited, replaced);
            RemoveBibliographicReferenceStyleRecursive(section.Headers?.Default?.Body, visited, replaced);
            RemoveBibliographicReferenceStyleRecursive(section.Headers?.Even?.Body, visited, replaced);
            RemoveBibliographicReferenceStyleRecursive(section.Footers?.First?.Body, visited, replaced);
            RemoveBibliographicReferenceStyleRecursive(section.Footers?.Default?.Body, visited, replaced);
            RemoveBibliographicReferenceStyleRecursive(section.Footers?.Even?.Body, visited, replaced);
        }
    }

    public static void ExportRadDocument(this RadDocument document, IDocumentFormatProvider provider, Stream outputStream)
    {
        if (provider is XamlFormatProvider xamlFormatProvider)
        {
            XamlFormatProviderUtility.ConfigureAllowedAssemblies(xamlFormatProvider);
        }
        // Only XAML export strips the custom style; other providers export it unchanged.
        var usesXaml = provider is XamlFormatProvider;
        var prevStyles = usesXaml ? document.RemoveBibliographicReferenceStyle() : new Dictionary<RadDocument, BibliographicReferenceStyleBase>();

        try
        {
            provider.Export(document, outputStream);
        }
        finally
        {
            // The custom style is put back only where it was there before, so exporting a normal
            // document leaves it with the replacement style.
            foreach (var pair in prevStyles)
            {
                pair.Key.SelectedBibliographicStyle = pair.Value;
            }
        }
    }


    internal static string ReportDocumentToTempFile(this RadDocument document, CitationFile citationFile)
    {
        string reportTempFile = Path.GetTempFileName();
        return ReportDocumentToTempFile(document, reportTempFile, citationFile);
    }

    public static string ReportDocumentToTempFile(this RadDocument document, string filePath, CitationFile citationFile)
    {
        var provider = DocumentFormatProvidersManager.GetProviderByExtension(citationFile.ReportDocumentExtension);
        if (provider is null)
        {
            return string.Empty;
        }

        var originalStyles = document.RemoveBibliographicReferenceStyle();

        document.BeginUpdate();
        try
        {
            // Create truncates an existing file, so no trailing bytes remain
            // after a shorter export.
            using var output = new FileStream(filePath, FileMode.Create);
            provider.Export(document, output);
        }
        finally
        {
            foreach (var pair in originalStyles)
            {
                pair.Key.SelectedBibliographicStyle = pair.Value;
            }

            document.EndUpdate();
        }

        return filePath;
    }
    #endregion method
}

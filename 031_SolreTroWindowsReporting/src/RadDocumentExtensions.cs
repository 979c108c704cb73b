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

    public static void RemoveBibliographicReferenceStyle(this RadDocument radDocument)
    {
        if (radDocument is null)
        {
            return;
        }

        // Note and header bodies can be reached more than once; the visited set stops repeat work
        // and endless recursion.
        var visited = new HashSet<RadDocument>();
        RemoveBibliographicReferenceStyleRecursive(radDocument, visited);
    }

    private static void RemoveBibliographicReferenceStyleRecursive(RadDocument document, HashSet<RadDocument> visited)
    {
        if (document is null || !visited.Add(document))
        {
            return;
        }

        // Only restore document-level bibliographic style when we temporarily swapped it (InvestigationReferenceStyle).
        // Do not clear back after a normal Save — otherwise every package SaveToFile can mark the doc dirty before close.
        if (document.SelectedBibliographicStyle is InvestigationReferenceStyle)
        {
            document.SelectedBibliographicStyle = bibliographicReferenceStyleBase;
        }

        var notes = document
            .EnumerateChildrenOfType<NoteRangeEndBase>()
            .ToList();

        foreach (var note in notes)
        {
            // Notes, headers and footers are separate RadDocuments with their own style, so each
            // is reset too.
            RemoveBibliographicReferenceStyleRecursive(note.Note?.Body, visited);
        }

        foreach (var section in document.Sections)
        {
            RemoveBibliographicReferenceStyleRecursive(section.Headers?.First?.Body, visited);
            RemoveBibliographicReferenceStyleRecursive(section.Headers?.Default?.Body, visited);
            RemoveBibliographicReferenceStyleRecursive(section.Headers?.Even?.Body, visited);
            RemoveBibliographicReferenceStyleRecursive(section.Footers?.First?.Body, visited);
            RemoveBibliographicReferenceStyleRecursive(section.Footers?.Default?.Body, visited);
            RemoveBibliographicReferenceStyleRecursive(section.Footers?.Even?.Body, visited);
        }
    }

    private static void CaptureInvestigationStyles(RadDocument document, Dictionary<RadDocument, BibliographicReferenceStyleBase> styles, HashSet<RadDocument> visited)
    {
        if (document is null || !visited.Add(document))
        {
            return;
        }

        if (document.SelectedBibliographicStyle is InvestigationReferenceStyle)
        {
            styles[document] = document.SelectedBibliographicStyle;
        }

        foreach (var note in document.EnumerateChildrenOfType<NoteRangeEndBase>().ToList())
        {
            CaptureInvestigationStyles(note.Note?.Body, styles, visited);
        }

        foreach (var section in document.Sections)
        {
            CaptureInvestigationStyles(section.Headers?.First?.Body, styles, visited);
            CaptureInvestigationStyles(section.Headers?.Default?.Body, styles, visited);
            CaptureInvestigationStyles(section.Headers?.Even?.Body, styles, visited);
            CaptureInvestigationStyles(section.Footers?.First?.Body, styles, visited);
            CaptureInvestigationStyles(section.Footers?.Default?.Body, styles, visited);
            CaptureInvestigationStyles(section.Footers?.Even?.Body, styles, visited);
        }
    }

    public static void ExportRadDocument(this RadDocument document, IDocumentFormatProvider provider, Stream outputStream)
    {
        if (provider is XamlFormatProvider xamlFormatProvider)
        {
            XamlFormatProviderUtility.ConfigureAllowedAssemblies(xamlFormatProvider);
        }
        var prevBibliographicStyle = document.SelectedBibliographicStyle;
        // Only XAML export strips the custom style; other providers export it unchanged.
        var usesXaml = provider is XamlFormatProvider;
        var prevStyles = new Dictionary<RadDocument, BibliographicReferenceStyleBase>();

        if (usesXaml)
        {
            CaptureInvestigationStyles(document, prevStyles, new HashSet<RadDocument>());
            document.RemoveBibliographicReferenceStyle();
        }

        try
        {
            provider.Export(document, outputStream);
        }
        finally
        {
            // The custom style is put back only if it was there before, so exporting a normal
            // document leaves it with the replacement style.
            if (usesXaml && prevBibliographicStyle is InvestigationReferenceStyle)
            {
                document.SelectedBibliographicStyle = prevBibliographicStyle;
            }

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

        // Captured before removal, since RemoveBibliographicReferenceStyle replaces it.
        var originalStyle = document.SelectedBibliographicStyle as InvestigationReferenceStyle;
        var originalStyles = new Dictionary<RadDocument, BibliographicReferenceStyleBase>();
        CaptureInvestigationStyles(document, originalStyles, new HashSet<RadDocument>());
        document.RemoveBibliographicReferenceStyle();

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
            if (originalStyle is not null)
            {
                document.SelectedBibliographicStyle = originalStyle;
            }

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

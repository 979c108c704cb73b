/*
 * Lets the Telerik document framework open a ".cit" citation report as a RadDocument and save it
 * back. The CitationReportFile property builds a CitationReportFile on demand from FileLocation
 * and the injected link builder, mapper provider and JSON type resolver. Import takes the document
 * from that report file and keeps its CitationReportFileData. Export then uses that data to write
 * the document to a temporary file, and passes that file with the bibliographic sources to the
 * report file for updating. If the update fails, Export shows an alert dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization.Metadata;
using System.Windows;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.Properties;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.Model;
using AM = AutoMapper;
using DT = SolreTro.DataTypes;

namespace SolreTro.Windows.Reporting.FormatProviders;

/// <summary>
/// This <see cref="IDocumentFormatProvider"/> provides the means to open <see cref="RadDocument"/> files as inCite citation
/// report files.
/// </summary>
public class CitationDocumentFormatProvider : IDocumentFormatProvider
{
    private readonly IJsonTypeInfoResolver jsonTypeInfoResolver;
    private readonly ILinkBuilder linkBuilder;
    private readonly IGenericProvider<AM.IMapper> mapperGenericProvider;
    private readonly IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> newMapperGenericProvider;
    private readonly bool useExtensionMethods;
    private CitationReportFile? citationReportFile;

    public CitationDocumentFormatProvider(ILinkBuilder linkBuilder, IGenericProvider<SolreTro.DataTypes.Mapping.IMapper> mapperGenericProvider, IJsonTypeInfoResolver jsonTypeInfoResolver)
    {
        this.linkBuilder = linkBuilder ?? throw new ArgumentNullException(nameof(linkBuilder));
        this.newMapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
        this.jsonTypeInfoResolver = jsonTypeInfoResolver ?? throw new ArgumentNullException(nameof(jsonTypeInfoResolver));
        this.useExtensionMethods = true;
    }

    public string Name => "Report inCite";
    public string FilesDescription => "Compressed file of citation files";
    
    public CitationReportFile? CitationReportFile
    {
        get
        {
            // A new report file is built when none exists or its FilePath is null or empty, and
            // FileLocation is read only at that moment. Changing FileLocation afterwards does not
            // affect an instance whose path is already set.
            if (citationReportFile is null || string.IsNullOrEmpty(citationReportFile.FilePath))
            {
                if (useExtensionMethods)
                {
                    // Use the new method with IJsonTypeInfoResolver and IMapper
                    citationReportFile = new CitationReportFile(this.FileLocation, linkBuilder, newMapperGenericProvider, jsonTypeInfoResolver);
                }
            }

            return citationReportFile;
        }

        set => citationReportFile = value;
    }
    public CitationReportFileData? CitationReportFileData { get; set; }
    
    public ObservableCollection<BibliographicSourceViewModel>? BibliographicSourceViewModels { get; set; }

    public string? FileLocation { get; set; }

    public IEnumerable<string> SupportedExtensions => new List<string>
    {
        ("cit")
    };

    public bool CanImport => true;
    public bool CanExport => true;

    public void Export(RadDocument document, Stream output)
    {
        // The null-forgiving operator means CitationReportFileData must already be set, normally
        // by Import. Its CitationFileType chooses the citation file that the temporary copy is
        // written for.
        var citationFile = CitationFile.GetCitationFile(CitationReportFileData!.CitationFileType);
        var path = document.ReportDocumentToTempFile(citationFile);
        // A null source collection becomes an empty list, so the report update still runs with no
        // sources.
        var bibliographicSourceViewModels = this.BibliographicSourceViewModels?.ToList() ?? new List<BibliographicSourceViewModel>();
        
        var successful = useExtensionMethods
                ? CitationReportFile!.UpdateCitationReportUsingExtensions(path, CitationReportFileData, bibliographicSourceViewModels, linkBuilder, jsonTypeInfoResolver)
                : CitationReportFile!.UpdateCitationReportUsingExtensions(path, CitationReportFileData, bibliographicSourceViewModels, linkBuilder, jsonTypeInfoResolver);
        
        // A failed update is reported to the user through an alert dialog, not by throwing an
        // exception.
        if (!successful)
        {
            Dialogs.WrappedRadWindow.Alert(Resources.FileSavingIssueText);
        }
    }

    public byte[] Export(RadDocument document)
    {
        // The byte-array overload runs the stream overload against a new memory stream and returns
        // that stream's contents.
        using var memoryStream = new MemoryStream();
        this.Export(document, memoryStream);
        return memoryStream.ToArray();
    }

    public RadDocument Import(Stream input)
    {
        var document = CitationReportFile!.GetCitationReportRadDocument();
        // The data read with the document is cached here so that a later Export can reuse its
        // citation file type.
        CitationReportFileData = CitationReportFile!.CitationReportFileData;

        return document;
    }

    public RadDocument Import(byte[] input)
    {
        using var memoryStream = new MemoryStream();
        return this.Import(memoryStream);
    }

    /// <summary>
    /// The version comes from the report file, which this property builds on demand.
    /// </summary>
    public int GetFileVersion() => CitationReportFile!.GetFileVersion();

}

/*
 * Describes the kinds of report document (XAML, PDF and none) as static descriptors that are each
 * created once, on first access, and maps either a CitationFileType or a file name's extension to
 * one of them. Each descriptor carries the report document's name and extension, a warning
 * message, and the template extensions it accepts. CitationFiles gathers the same three instances,
 * and GetCitationFile(string) searches that list by extension. Every lookup falls back to the none
 * descriptor rather than returning null.
 */
using SolreTro.Windows.Reporting.Properties;
using SolreTro.Windows.Word.Citation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolreTro.Windows.Reporting.ViewModels;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public class CitationFile
    {
        /// <summary>
        /// Shared by every descriptor. It has no leading dot, unlike ReportDocumentExtension.
        /// </summary>
        public const string FileExtension = "cit";
        private static CitationFile xamlFileCitationFile = null;
        private static CitationFile pdfFileCitationFile = null;
        private static CitationFile unionFileCitationFile = null;
        private static List<CitationFile> citationFiles = null;
        public static CitationFile XamlFileCitationFile
        {
            get
            {
                if (xamlFileCitationFile == null)
                {
                    // The XAML descriptor accepts both ".xaml" and ".docx" templates.
                    xamlFileCitationFile = new CitationFile
                    {
                        Extension = FileExtension,
                        ReportDocument = "XamlDoc.xaml",
                        ReportDocumentExtension = ".xaml",
                        FileWarningMessage = Resources.MustSelectXamlFileAlert,
                        CitationFileType = CitationFileType.Xaml,
                        AllowedTemplateFileExtensions = new List<string>(),

                    };
                    // The document's own extension is added from ReportDocumentExtension, so it
                    // comes first in the list.
                    xamlFileCitationFile.AllowedTemplateFileExtensions.Add(xamlFileCitationFile.ReportDocumentExtension);
                    xamlFileCitationFile.AllowedTemplateFileExtensions.Add(".docx");
                }
                return xamlFileCitationFile;
            }
        }
        public static CitationFile PdfFileCitationFile
        {
            get
            {
                if (pdfFileCitationFile == null)
                {
                    // The PDF descriptor accepts only ".pdf" templates.
                    pdfFileCitationFile = new CitationFile
                    {
                        Extension = FileExtension,
                        ReportDocument = "PdfDoc.pdf",
                        ReportDocumentExtension = ".pdf",
                        FileWarningMessage = Resources.MustSelectPdfFileAlert,
                        CitationFileType = CitationFileType.Pdf,
                        AllowedTemplateFileExtensions = new List<string>(),

                    };
                    pdfFileCitationFile.AllowedTemplateFileExtensions.Add(pdfFileCitationFile.ReportDocumentExtension);
                }
                return pdfFileCitationFile;
            }
        }
        public static CitationFile UnknownFileCitationFile
        {
            get
            {
                if (unionFileCitationFile == null)
                {
                    // Has an empty extension and no allowed template extensions, so
                    // AllowedTemplateExtension is false for every input. FileWarningMessage is not
                    // set and stays null.
                    unionFileCitationFile = new CitationFile
                    {
                        Extension = FileExtension,
                        ReportDocument = string.Empty,
                        ReportDocumentExtension = string.Empty,
                        AllowedTemplateFileExtensions = new List<string>(),
                        CitationFileType = CitationFileType.None
                    };
                }
                return unionFileCitationFile;
            }
        }
        /// <summary>
        /// Any enum value other than Xaml or Pdf maps to the none descriptor.
        /// </summary>
        public static CitationFile GetCitationFile(CitationFileType citationFileType)
        {
            switch (citationFileType)
            {
                case CitationFileType.Xaml:
                    return XamlFileCitationFile;
                case CitationFileType.Pdf:
                    return PdfFileCitationFile;
                case CitationFileType.None:
                    return UnknownFileCitationFile;
            }

            return UnknownFileCitationFile;
        }
        public static CitationFile GetCitationFile(string reportFileName)
        {
            if (string.IsNullOrEmpty(reportFileName))
            {
                return UnknownFileCitationFile;
            }

            // The extension is lowercased before matching, so "Report.PDF" becomes ".pdf" and maps
            // to the PDF descriptor. "Report", which has no extension, returns the none
            // descriptor.
            string ext = Path.GetExtension(reportFileName).ToLower();
            if (string.IsNullOrEmpty(ext))
            {
                return UnknownFileCitationFile;
            }
            else
            {
                // SingleOrDefault would throw if two descriptors shared an extension. The none
                // descriptor's empty extension can never match here, because an empty extension
                // has already returned above.
                CitationFile citationFile = CitationFiles.SingleOrDefault(o => o.ReportDocumentExtension.ToLower() == ext);
                if (citationFile != null)
                {
                    return citationFile;
                }
            }

            return UnknownFileCitationFile;
        }
        /// <summary>
        /// The comparison is exact and case-sensitive and includes the dot, so ".DOCX" and "docx"
        /// do not match.
        /// </summary>
        public bool AllowedTemplateExtension(string extension)
        {
            return AllowedTemplateFileExtensions.Any(o => o == extension);
        }
        public static List<CitationFile> CitationFiles
        {
            get
            {
                if (citationFiles == null)
                {
                    // The list is built from the three properties, so it holds the same instances
                    // that those properties return.
                    citationFiles = new List<CitationFile>()
                    {
                       CitationFile.XamlFileCitationFile,
                        CitationFile.PdfFileCitationFile,
                        CitationFile.UnknownFileCitationFile
                    };
                }
                return citationFiles;
            }
        }
        /// <summary>
        /// The setters are private, so only the object initializers in this class assign these
        /// values.
        /// </summary>
        public string Extension { get; private set; }
        public string ReportDocument { get; private set; }
        public string ReportDocumentExtension { get; private set; }
        public CitationFileType CitationFileType { get; private set; }
        public string FileWarningMessage { get; private set; }
        public List<string> AllowedTemplateFileExtensions { get; private set; }
    }
}

/*
 * Extension methods that classify a bibliographic source by its link and its stored files. The
 * display file is the converted file when StoredConvertedFileGuid is set and the original
 * otherwise. GetDisplayFileExtension makes the same test, so the display guid and extension stay
 * paired. GetCitationFileType builds on IsAttachedFile, and the remaining checks look at citation
 * counts, page number and link state.
 */
using SolreTro.DataTypes;
using SolreTro.Extensions;
using SolreTro.OpenXml;
using SolreTro.Windows.Word.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Word.FormatProviders
{
    public static class IBibliographicSourceExtensions
	{
		public static ICollection<string> LinkedPdfFiles(this ICollection<IBibliographicSource> bibliographicSources)
		{
			// The result has one entry per distinct URL, and any null URLs collapse into a single
			// null entry.
			return bibliographicSources.Select(o => o.URL).Distinct().ToList();
		}

		public static Guid GetDisplayFileGuid(this IBibliographicSource bibliographicSource)
		{
			return bibliographicSource?.StoredConvertedFileGuid != Guid.Empty ? bibliographicSource.StoredConvertedFileGuid : bibliographicSource.StoredFileGuid;
		}

		public static string GetDisplayFileExtension(this IBibliographicSource bibliographicSource)
		{
            return bibliographicSource?.StoredConvertedFileGuid != Guid.Empty ? bibliographicSource.FileConvertedExtension : bibliographicSource.FileExtension;
		}

        public static CitationType GetCitationFileType(this IBibliographicSource bibliographicSource)
        {
            if (bibliographicSource is null)
            {
                return CitationType.Unknown;
            }

            // A web address counts as WebAddress only when Pages is empty. A web link with pages
            // goes on to the attached-file test, and to PDF if it fails that test.
            if (bibliographicSource.URL.IsURL() && string.IsNullOrEmpty(bibliographicSource.Pages))
            {
                return CitationType.WebAddress;
            }

            if (bibliographicSource.IsAttachedFile())
            {
                return CitationType.AttachedFile;
            }

            // Sources rejected by both earlier tests fall back to PDF.
            return CitationType.PDF;
        }

        public static bool IsAttachedFile(this IBibliographicSource bibliographicSource)
        {
            if (bibliographicSource is null)
            {
                return false;
            }

            if (bibliographicSource.CitationSource == CitationSource.WebAddress)
            {
                return false;
            }

            if (string.IsNullOrEmpty(bibliographicSource.URL))
            {
                return false;
            }

            // A PDF is never an attached file. FileExtension is compared with leading dots trimmed
            // and case ignored, so both "pdf" and ".PDF" match.
            if (bibliographicSource.URL.IsPDFFile() || (bibliographicSource.FileExtension != null && bibliographicSource.FileExtension.TrimStart('.').Equals("pdf", StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }

            var extension = bibliographicSource.GetDisplayFileExtension();

			// The display extension, which may be the converted file's, is compared with its dot.
			// After lowering, ".PDF" matches but "pdf" does not.
			if (extension != null && extension.ToLower() == ".pdf")
			{
				return false;
			}

            return true;
        }

        public static bool IsCitationUsed(this IBibliographicSource bibliographicSource)
        {
            // Citations of the source itself and citations of its parent both count as use.
            if (bibliographicSource.TimesCited > 0 || bibliographicSource.ParentTimesCited > 0)
            {
                return true;
            }

            return false;
        }

        public static bool IsParentCite(this IBibliographicSource bibliographicSource)
        {
            return bibliographicSource.PageNumber == 0 || bibliographicSource.PageNumber == 1;
        }

        public static bool IsMissingLink(this IBibliographicSource bibliographicSource)
        {
            return string.IsNullOrEmpty(bibliographicSource.URL);
        }

        /// <summary>
        /// A link that is set but leads nowhere: neither a web address nor a file stored with the
        /// report.
        /// </summary>
        public static bool IsInvalidLink(this IBibliographicSource bibliographicSource)
        {
            return !bibliographicSource.IsMissingLink() && !bibliographicSource.URL.IsURL() && bibliographicSource.StoredFileGuid == Guid.Empty;
        }

        public static bool HasSourceFileConverted(this IBibliographicSource bibliographicSource)
        {
            return bibliographicSource.StoredConvertedFileGuid != Guid.Empty;
        }
    }
}

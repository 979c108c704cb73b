/*
 * Converts bibliographic sources between the editor's view model and the Telerik document model in
 * both directions, returning null for null input either way. On the way to the document,
 * GetUrlForDocumentStyling may replace the URL's file extension, and every other field is copied
 * unchanged. SourceType is cast between the two enum types by numeric value, so those enums must
 * keep matching member values. On the way back, a view model from CreateWithDefaults receives each
 * field with null turned into an empty string, and the URL is copied as stored, so an extension
 * changed on the way out is not restored.
 */
using SolreTro.Windows.Word.FormatProviders;

namespace CitationEditor.Mapping.Extensions
{
    /// <summary>
    /// Manual mapping extensions for BibliographicSource types.
    /// </summary>
    public static class BibliographicSourceMappingExtensions
    {
        /// <summary>
        /// Maps BibliographicSourceViewModel to Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSource.
        /// Handles citation file type URL extension mapping.
        /// </summary>
        public static Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSource? ToBibliographicSource(this SolreTro.Windows.Word.ViewModels.BibliographicSourceViewModel? source)
        {
            // Null maps to null, so a missing source stays missing in the document.
            if (source == null)
                return null;

            // Rename the URL's extension based on citation file type
            var url = source.GetUrlForDocumentStyling();

            // Apart from URL, values are copied as they are, so nulls on the view model reach the
            // Telerik source as nulls.
            return new Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSource
            {
                TagName = source.TagName,
                SourceType = (Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSourceType)source.SourceType,
                Author = source.Author,
                Title = source.Title,
                Year = source.Year,
                YearAccessed = source.YearAccessed,
                Month = source.Month,
                Day = source.Day,
                MonthAccessed = source.MonthAccessed,
                DayAccessed = source.DayAccessed,
                URL = url, // Renamed URL based on citation file type
                Volume = source.Volume,
                Issue = source.Issue,
                Pages = source.Pages,
                Publisher = source.Publisher,
                City = source.City,
                StateProvince = source.StateProvince,
                CountryRegion = source.CountryRegion,
                Institution = source.Institution,
                Department = source.Department,
                Type = source.Type,
                ShortTitle = source.ShortTitle,
                StandardNumber = source.StandardNumber,
                Reporter = source.Reporter,
                Court = source.Court,
                PatentNumber = source.PatentNumber
            };
        }

        /// <summary>
        /// Gets the URL for document styling, adjusting file extension based on citation type.
        /// </summary>
        public static string GetUrlForDocumentStyling(this SolreTro.Windows.Word.ViewModels.BibliographicSourceViewModel? source)
        {
            // A null view model yields an empty string rather than null, so callers of this method
            // never receive null.
            if (source == null)
                return string.Empty;

            // A missing URL counts as empty, which makes the check below skip the extension
            // change.
            var url = source.URL ?? string.Empty;

            var citationType = source.GetCitationFileType();
            // Web address citations and empty URLs are left unchanged; only file-type citations get a new
            // extension.
            if (citationType != SolreTro.OpenXml.CitationType.WebAddress && !string.IsNullOrEmpty(url))
            {
                // An empty or null extension from the view model leaves the URL as it was.
                var newExtension = source.GetDisplayFileExtension();
                if (!string.IsNullOrEmpty(newExtension))
                {
                    // ChangeExtension replaces only the last extension and adds the dot when it is
                    // missing. For example, C:\Files\report.pdf with "docx" becomes
                    // C:\Files\report.docx, and notes becomes notes.docx.
                    url = System.IO.Path.ChangeExtension(url, newExtension);
                }
            }

            return url;
        }

        /// <summary>
        /// Maps Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSource to BibliographicSourceViewModel.
        /// </summary>
        public static SolreTro.Windows.Word.ViewModels.BibliographicSourceViewModel? ToViewModel(this Telerik.Windows.Documents.Model.BibliographicReferences.BibliographicSource? source)
        {
            if (source == null)
                return null;

            // Starting from CreateWithDefaults means any view model property not assigned below
            // keeps its default value.
            var viewModel = SolreTro.Windows.Word.ViewModels.BibliographicSourceViewModel.CreateWithDefaults();
            viewModel.TagName = source.TagName ?? string.Empty;
            // Numeric cast back to the view model's enum; a value with no matching member still
            // converts without error.
            viewModel.SourceType = (SolreTro.OpenXml.Office.Word.BibliographicReferences.BibliographicSourceType)source.SourceType;
            viewModel.Author = source.Author ?? string.Empty;
            viewModel.Title = source.Title ?? string.Empty;
            viewModel.Year = source.Year ?? string.Empty;
            viewModel.YearAccessed = source.YearAccessed ?? string.Empty;
            viewModel.Month = source.Month ?? string.Empty;
            viewModel.Day = source.Day ?? string.Empty;
            viewModel.MonthAccessed = source.MonthAccessed ?? string.Empty;
            viewModel.DayAccessed = source.DayAccessed ?? string.Empty;
            // The stored URL is taken as is; no extension change made by GetUrlForDocumentStyling
            // is undone here.
            viewModel.URL = source.URL ?? string.Empty;
            viewModel.Volume = source.Volume ?? string.Empty;
            viewModel.Issue = source.Issue ?? string.Empty;
            viewModel.Pages = source.Pages ?? string.Empty;
            viewModel.Publisher = source.Publisher ?? string.Empty;
            viewModel.City = source.City ?? string.Empty;
            viewModel.StateProvince = source.StateProvince ?? string.Empty;
            viewModel.CountryRegion = source.CountryRegion ?? string.Empty;
            viewModel.Institution = source.Institution ?? string.Empty;
            viewModel.Department = source.Department ?? string.Empty;
            viewModel.Type = source.Type ?? string.Empty;
            viewModel.ShortTitle = source.ShortTitle ?? string.Empty;
            viewModel.StandardNumber = source.StandardNumber ?? string.Empty;
            viewModel.Reporter = source.Reporter ?? string.Empty;
            viewModel.Court = source.Court ?? string.Empty;
            viewModel.PatentNumber = source.PatentNumber ?? string.Empty;

            return viewModel;
        }
    }
}

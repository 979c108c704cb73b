/*
 * Keeps the Linked Report export settings stored on a case's CitationReportFileData in step with
 * the save-options view model. EnsureExportSettings attaches defaults to the file data when none
 * exist, and NormalizeExportSettings repairs out-of-range enum values and splits combined stamp
 * fonts. PopulateFromFileData resets the view model to defaults and then copies the normalized
 * stored settings over them; ApplyToFileData copies the view model back and marks the settings
 * initialized. ValidateExportOptions checks the view model before export, and
 * PopulateReportStatistics fills its page and citation counts from the report document and its
 * bibliographic sources.
 */
using System;
using System.Linq;
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting
{
    public static class LinkedReportExportOptionsUtility
    {
        /// <summary>
        /// Returns export settings for the case, creating and initializing defaults if this is the first time
        /// Linked Report is used against this case.
        /// </summary>
        public static LinkedReportExportSettings EnsureExportSettings(CitationReportFileData fileData)
        {
            if (fileData == null)
            {
                throw new ArgumentNullException(nameof(fileData));
            }

            // Only a missing settings object is replaced; an existing one is returned as it is,
            // even when IsInitialized is false, so callers get the same instance that is stored on
            // the file data.
            if (fileData.LinkedReportExportSettings == null)
            {
                fileData.LinkedReportExportSettings = CreateDefaultExportSettings();
            }

            return fileData.LinkedReportExportSettings;
        }

        /// <summary>
        /// Builds a new object on each call, so callers can change it freely. Fields not set here,
        /// such as IncludeAllCitationSources, UseCompression and StampFontBold, keep whatever the
        /// settings type gives them. IsInitialized is set, so a newly created settings object
        /// counts as initialized.
        /// </summary>
        public static LinkedReportExportSettings CreateDefaultExportSettings()
        {
            return new LinkedReportExportSettings
            {
                AppendInstructions = true,
                BookmarkReport = true,
                FileItemNameType = FileItemNameType.DocumentPageNumber,
                StampFontTypeBase = PdfFont.Arial,
                PdfDocumentPageSizeType = PdfDocumentPageSizeType.NA,
                CitationSearchOption = CitationSearchOption.FirstPage,
                OpenAfterExported = true,
                KeepProgressDialogOpen = false,
                IsInitialized = true,
            };
        }

        /// <summary>
        /// Changes the settings in place. Null is ignored here, whereas EnsureExportSettings throws
        /// on a null argument.
        /// </summary>
        public static void NormalizeExportSettings(LinkedReportExportSettings settings)
        {
            if (settings == null)
            {
                return;
            }

            // An undefined numeric value, such as an int outside the enum cast to it, and the
            // ExportAllPages value both become DocumentPageNumber, so ExportAllPages never
            // survives normalization.
            if (!Enum.IsDefined(typeof(FileItemNameType), settings.FileItemNameType) ||
                settings.FileItemNameType == FileItemNameType.ExportAllPages)
            {
                settings.FileItemNameType = FileItemNameType.DocumentPageNumber;
            }

            // Undefined search options fall back to FirstPage, the same value
            // CreateDefaultExportSettings uses.
            if (!Enum.IsDefined(typeof(CitationSearchOption), settings.CitationSearchOption))
            {
                settings.CitationSearchOption = CitationSearchOption.FirstPage;
            }

            NormalizeStampFontFields(settings);
        }

        /// <summary>
        /// Splits combined PdfFont values into a base font plus the separate Bold and Italic settings,
        /// so that the Bold and Italic checkboxes stay synchronized.
        /// </summary>
        private static void NormalizeStampFontFields(LinkedReportExportSettings settings)
        {
            // Example: ArialBoldItalic becomes base Arial with Bold and Italic both set to true.
            // The split only ever sets flags to true and never clears one that is already set,
            // except in the default branch, which resets any font outside the twelve listed values
            // to plain Arial.
            switch (settings.StampFontTypeBase)
            {
                // Plain base fonts are already in split form, so their Bold and Italic flags are
                // left unchanged.
                case PdfFont.TimesRoman:
                case PdfFont.CourierNew:
                case PdfFont.Arial:
                    break;

                case PdfFont.TimesRomanItalic:
                    settings.StampFontTypeBase = PdfFont.TimesRoman;
                    settings.StampFontItalic = true;
                    break;
                case PdfFont.TimesRomanBold:
                    settings.StampFontTypeBase = PdfFont.TimesRoman;
                    settings.StampFontBold = true;
                    break;
                case PdfFont.TimesRomanBoldItalic:
                    settings.StampFontTypeBase = PdfFont.TimesRoman;
                    settings.StampFontBold = true;
                    settings.StampFontItalic = true;
                    break;

                case PdfFont.CourierNewItalic:
                    settings.StampFontTypeBase = PdfFont.CourierNew;
                    settings.StampFontItalic = true;
                    break;
                case PdfFont.CourierNewBold:
                    settings.StampFontTypeBase = PdfFont.CourierNew;
                    settings.StampFontBold = true;
                    break;
                case PdfFont.CourierNewBoldItalic:
                    settings.StampFontTypeBase = PdfFont.CourierNew;
                    settings.StampFontBold = true;
                    settings.StampFontItalic = true;
                    break;

                case PdfFont.ArialItalic:
                    settings.StampFontTypeBase = PdfFont.Arial;
                    settings.StampFontItalic = true;
                    break;
                case PdfFont.ArialBold:
                    settings.StampFontTypeBase = PdfFont.Arial;
                    settings.StampFontBold = true;
                    break;
                case PdfFont.ArialBoldItalic:
                    settings.StampFontTypeBase = PdfFont.Arial;
                    settings.StampFontBold = true;
                    settings.StampFontItalic = true;
                    break;

                default:
                    settings.StampFontTypeBase = PdfFont.Arial;
                    settings.StampFontBold = false;
                    settings.StampFontItalic = false;
                    break;
            }
        }

        /// <summary>
        /// Returns true when the user has not supplied a custom instruction file, indicating that
        /// the Linked Report Environment default should be applied on this export.
        /// </summary>
        public static bool ShouldApplyEnvironmentDefaultInstructionFile(LinkedReportExportSettings? settings)
        {
            // Example: initialized settings whose CustomInstructionFile is only spaces return
            // true, because whitespace counts as no file; uninitialized settings return true
            // whatever the path holds.
            return settings == null || !settings.IsInitialized || string.IsNullOrWhiteSpace(settings.CustomInstructionFile);
        }

        public static void PopulateFromFileData(LinkedReportSaveOptionsViewModel viewModel, CitationReportFileData fileData)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException(nameof(viewModel));
            }

            // Without file data the view model only receives defaults, and nothing is created or
            // stored.
            if (fileData == null)
            {
                ApplyHardCodedDefaults(viewModel);
                return;
            }

            // Defaults are applied first so that, when the stored settings are not initialized,
            // the view model still shows the default values.
            ApplyHardCodedDefaults(viewModel);

            // Opening the options can therefore change the case data: defaults are attached when
            // no settings exist, and normalization rewrites the stored values.
            LinkedReportExportSettings settings = EnsureExportSettings(fileData);
            NormalizeExportSettings(settings);

            // Settings from CreateDefaultExportSettings have IsInitialized set to true, so this
            // branch is reached only for settings that were stored with it false.
            if (!settings.IsInitialized)
            {
                viewModel.SynchronizeStampFontFromBase();
                return;
            }

            viewModel.IncludeAllCitationSources = settings.IncludeAllCitationSources;
            viewModel.OCRFinalDocument = settings.OCRFinalDocument;
            viewModel.UseCompression = settings.UseCompression;
            viewModel.AppendInstructions = settings.AppendInstructions;
            viewModel.AppendCustomInstructions = settings.AppendCustomInstructions;
            // CustomInstructionFile is restored here; ApplyHardCodedDefaults has already reset it
            // to the default value.
            viewModel.CustomInstructionFile = settings.CustomInstructionFile;
            viewModel.ExportInstructions = settings.ExportInstructions;
            viewModel.BookmarkReport = settings.BookmarkReport;
            viewModel.FileItemNameType = settings.FileItemNameType;
            viewModel.StampFontTypeBase = settings.StampFontTypeBase;
            viewModel.StampFontBold = settings.StampFontBold;
            viewModel.StampFontItalic = settings.StampFontItalic;
            viewModel.AddLogoToReportPages = settings.AddLogoToReportPages;
            viewModel.PdfDocumentPageSizeType = settings.PdfDocumentPageSizeType;
            viewModel.CitationSearchOption = settings.CitationSearchOption;
            viewModel.KeepProgressDialogOpen = settings.KeepProgressDialogOpen;
            viewModel.OpenAfterExported = settings.OpenAfterExported;

            // ApplyHardCodedDefaults does not set document info, so when the file data has none
            // the view model keeps whatever document info it already held.
            if (fileData.PdfDocumentInfo != null)
            {
                viewModel.SetPdfDocumentInfo(fileData.PdfDocumentInfo);
            }

            // Runs after the base font and its Bold and Italic flags have been assigned from the
            // stored settings.
            viewModel.SynchronizeStampFontFromBase();
        }

        public static void ApplyToFileData(LinkedReportSaveOptionsViewModel viewModel, CitationReportFileData fileData)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException(nameof(viewModel));
            }

            // Null file data is ignored, while a null view model throws.
            if (fileData == null)
            {
                return;
            }

            // Creates and attaches the settings object if needed, so the write-back always has a
            // target.
            LinkedReportExportSettings settings = EnsureExportSettings(fileData);

            settings.IncludeAllCitationSources = viewModel.IncludeAllCitationSources;
            settings.OCRFinalDocument = viewModel.OCRFinalDocument;
            settings.UseCompression = viewModel.UseCompression;
            settings.AppendInstructions = viewModel.AppendInstructions;
            settings.AppendCustomInstructions = viewModel.AppendCustomInstructions;
            settings.CustomInstructionFile = viewModel.CustomInstructionFile;
            settings.ExportInstructions = viewModel.ExportInstructions;
            settings.BookmarkReport = viewModel.BookmarkReport;
            settings.FileItemNameType = viewModel.FileItemNameType;
            settings.StampFontTypeBase = viewModel.StampFontTypeBase;
            settings.StampFontBold = viewModel.StampFontBold;
            settings.StampFontItalic = viewModel.StampFontItalic;
            settings.AddLogoToReportPages = viewModel.AddLogoToReportPages;
            settings.PdfDocumentPageSizeType = viewModel.PdfDocumentPageSizeType;
            settings.CitationSearchOption = viewModel.CitationSearchOption;
            settings.KeepProgressDialogOpen = viewModel.KeepProgressDialogOpen;
            settings.OpenAfterExported = viewModel.OpenAfterExported;
            // Marking the settings initialized makes later PopulateFromFileData calls copy these
            // values instead of stopping at the defaults.
            settings.IsInitialized = true;
        }

        public static void ApplyHardCodedDefaults(LinkedReportSaveOptionsViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException(nameof(viewModel));
            }

            // Each value comes from a fresh CreateDefaultExportSettings object, so the defaults
            // are defined in one place.
            LinkedReportExportSettings defaults = CreateDefaultExportSettings();

            viewModel.IncludeAllCitationSources = defaults.IncludeAllCitationSources;
            viewModel.OCRFinalDocument = defaults.OCRFinalDocument;
            viewModel.UseCompression = defaults.UseCompression;
            viewModel.AppendInstructions = defaults.AppendInstructions;
            viewModel.AppendCustomInstructions = defaults.AppendCustomInstructions;
            viewModel.CustomInstructionFile = defaults.CustomInstructionFile;
            viewModel.ExportInstructions = defaults.ExportInstructions;
            viewModel.BookmarkReport = defaults.BookmarkReport;
            viewModel.FileItemNameType = defaults.FileItemNameType;
            viewModel.StampFontTypeBase = defaults.StampFontTypeBase;
            viewModel.StampFontBold = defaults.StampFontBold;
            viewModel.StampFontItalic = defaults.StampFontItalic;
            viewModel.AddLogoToReportPages = defaults.AddLogoToReportPages;
            viewModel.PdfDocumentPageSizeType = defaults.PdfDocumentPageSizeType;
            viewModel.CitationSearchOption = defaults.CitationSearchOption;
            viewModel.KeepProgressDialogOpen = defaults.KeepProgressDialogOpen;
            viewModel.OpenAfterExported = defaults.OpenAfterExported;
            viewModel.SynchronizeStampFontFromBase();
        }

        /// <summary>
        /// Returns a resource message for the first problem found, or null when the options can be
        /// exported.
        /// </summary>
        public static string? ValidateExportOptions(LinkedReportSaveOptionsViewModel? viewModel)
        {
            if (viewModel == null)
            {
                return Properties.Resources.LinkedReportExportOptionsInvalidText;
            }

	            // The custom file is checked only when both instruction flags are set and a
	            // non-blank path was entered; a blank path passes. File.Exists also returns false
	            // for a path that cannot be accessed.
	            if (viewModel.AppendCustomInstructions &&
                viewModel.AppendInstructions &&
                !string.IsNullOrWhiteSpace(viewModel.CustomInstructionFile) &&
                !System.IO.File.Exists(viewModel.CustomInstructionFile))
            {
                return Properties.Resources.LinkedReportCustomInstructionFileMissingText;
            }

	            return null;
        }

	        /// <summary>
	        /// A null view model or document leaves everything unchanged. A null source collection
	        /// still sets CitationsHidden, ReportPages and CitationsInReport but leaves every
	        /// citation count and final page total at its previous value.
	        /// </summary>
	        public static void PopulateReportStatistics(
            LinkedReportSaveOptionsViewModel viewModel,
            RadDocument document,
            System.Collections.Generic.ICollection<BibliographicSourceViewModel>? bibliographicSources,
            bool citationHide,
            Func<int>? reportCiteFieldCount)
        {
            if (viewModel == null || document == null)
            {
                return;
            }

            viewModel.CitationsHidden = citationHide;
            var docStats = document.GetStatisticsInfo();
            // A null statistics result counts as zero pages.
            viewModel.ReportPages = docStats?.PagesCount ?? 0;

            // Without a count callback the report is taken to hold zero citations.
            viewModel.CitationsInReport = reportCiteFieldCount?.Invoke() ?? 0;

            if (bibliographicSources != null)
            {
                viewModel.CitationsTotal = bibliographicSources.Count;
                viewModel.CitationsUsed = bibliographicSources.Where(o => o.IsCitationUsed()).Count();
                viewModel.CitationsNotUsed = bibliographicSources.Where(o => !o.IsCitationUsed()).Count();
                viewModel.CitationsAttachments = bibliographicSources.Where(o => o.IsAttachedFile()).Count();
                viewModel.InvalidLinks = bibliographicSources.Where(o => o.IsInvalidLink()).Count();
                viewModel.MissingLinks = bibliographicSources.Where(o => o.IsMissingLink()).Count();

                // With citations hidden, both final totals equal the report pages alone.
                if (viewModel.CitationsHidden)
                {
                    viewModel.ReportFinalPagesUsedCitations = viewModel.ReportPages;
                    viewModel.ReportFinalPagesAllCitations = viewModel.ReportPages;
                }
                else
                {
                    // Sums PdfPageCt over the items DistinctLinkedFiles returns, then adds the
                    // report pages; the used filter runs after DistinctLinkedFiles. Example:
                    // ReportPages 10 with used items of 5 and 3 pages gives 18, and an unused
                    // 4-page item raises only the all-citations total, to 22.
                    viewModel.ReportFinalPagesUsedCitations =
                    bibliographicSources
                        .DistinctLinkedFiles()
                        .Where(o => o.IsCitationUsed())
                        .Sum(o => o.PdfPageCt) + viewModel.ReportPages;
                    viewModel.ReportFinalPagesAllCitations =
                        bibliographicSources
                        .DistinctLinkedFiles()
                        .Sum(o => o.PdfPageCt) + viewModel.ReportPages;
                }

                // IncludeAllCitationSources chooses which of the two totals becomes the final page
                // count.
                viewModel.ReportFinalPages = viewModel.IncludeAllCitationSources ? viewModel.ReportFinalPagesAllCitations : viewModel.ReportFinalPagesUsedCitations;
            }
        }
    }
}

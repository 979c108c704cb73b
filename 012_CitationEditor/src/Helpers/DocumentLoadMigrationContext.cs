using System;

using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Documents.Model;

namespace CitationEditor.Helpers
{
    /// <summary>
    /// Provides access to editor state needed to migrate legacy citation report data after load.
    /// </summary>
    public class DocumentLoadMigrationContext
    {
        /// <summary>
        /// The deserialized citation report data being upgraded.
        /// </summary>
        public CitationReportFileData CitationReportFileData { get; set; }

        /// <summary>
        /// The citation report file wrapper receiving the upgraded data.
        /// </summary>
        public CitationReportFile CitationReportFile { get; set; }

        /// <summary>
        /// Returns whether the citation report file has been disposed.
        /// </summary>
        public Func<bool> IsCitationReportFileDisposed { get; set; }

        /// <summary>
        /// The main RadDocument describing the loaded citation report chrome.
        /// </summary>
        public RadDocument MainDocument { get; set; }

        /// <summary>
        /// Resolves citation links and document paths.
        /// </summary>
        public ILinkBuilder LinkBuilder { get; set; }

        /// <summary>
        /// The active signed-in user, when available.
        /// </summary>
        public UserViewModel CurrentUser { get; set; }

        /// <summary>
        /// Indicates whether legacy reports require title formatting conversion of citation markup.
        /// </summary>
        public bool FormatTagToTitle { get; set; }

        /// <summary>
        /// Gives access to editor environment settings and document updaters.
        /// </summary>
        public IWordEnvironmentManagerStorage WordEnvironmentManagerStorage { get; set; }

        /// <summary>
        /// The file name currently being opened, when known.
        /// </summary>
        public string LoadedFileName { get; set; }

        /// <summary>
        /// Bibliographic source state collected during load.
        /// </summary>
        public BibliographicSourcesViewModel BibliographicSourcesViewModel { get; set; }

        /// <summary>
        /// Callback used to open linked citation reports after migration.
        /// </summary>
        public Action<string> LoadCitationFileCallback { get; set; }

        /// <summary>
        /// Optional reporter for version-upgrade progress UI.
        /// </summary>
        public ICitationReportLoadUpgradeProgressReporter LoadUpgradeProgressReporter { get; set; }

        /// <summary>
        /// Indicates whether progress UI may be displayed for upward migration.
        /// </summary>
        public bool UseProgressWindow { get; set; } = true;
    }
}

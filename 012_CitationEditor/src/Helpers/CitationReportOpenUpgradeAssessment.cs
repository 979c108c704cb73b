using System;
using System.IO;
using System.IO.Compression;
using System.Text.Json;

using SolreTro.Windows.Reporting.CitationReport.Packaging;

namespace CitationEditor.Helpers
{
    /// <summary>
    /// Detects whether opening a citation report requires layout or data version migration work.
    /// </summary>
    public sealed class CitationReportOpenUpgradeAssessment
    {
        /// <summary>
        /// Modular shells with a lower Version than this need data migration.
        /// </summary>
        private const int TargetDataVersion = 7;

        /// <summary>
        /// Indicates whether the archive uses the pre-modular single-part layout.
        /// </summary>
        public bool IsLegacyPackageLayout
        {
            get;
            private set;
        }

        /// <summary>
        /// Indicates whether data must be upgraded to the current citation report version.
        /// </summary>
        public bool RequiresDataVersionMigration
        {
            get;
            private set;
        }

        /// <summary>
        /// The data version read from the modular shell, when available without loading document parts.
        /// </summary>
        public int? DetectedDataVersion
        {
            get;
            private set;
        }

        /// <summary>
        /// Indicates whether the UI should show upgrade progress while loading.
        /// </summary>
        public bool RequiresUpgradeProgress =>
            IsLegacyPackageLayout || RequiresDataVersionMigration;

        /// <summary>
        /// Scans an archive for layout and data version work before full deserialization.
        /// </summary>
        public static CitationReportOpenUpgradeAssessment Assess(string filePath)
        {
            var assessment = new CitationReportOpenUpgradeAssessment();
            // A missing file yields an assessment with every flag false, so no progress window is
            // shown.
            if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath))
            {
                return assessment;
            }

            try
            {
                using var archive = ZipFile.OpenRead(filePath);
                // The data version is read only from modular archives; legacy layouts always need
                // upgrade progress anyway.
                assessment.IsLegacyPackageLayout = !CitationReportPackage.IsModular(archive);
                if (!assessment.IsLegacyPackageLayout)
                {
                    assessment.DetectedDataVersion = TryReadDataVersionFromModularShell(archive);
                    // An unreadable or absent version leaves migration false here;
                    // ApplyLoadedDataVersion can correct it after load.
                    if (assessment.DetectedDataVersion.HasValue)
                    {
                        assessment.RequiresDataVersionMigration =
                            assessment.DetectedDataVersion.Value < TargetDataVersion;
                    }
                }
            }
            catch (InvalidDataException)
            {
            }
            catch (IOException)
            {
            }
            catch (JsonException)
            {
            }

            return assessment;
        }

        /// <summary>
        /// Updates migration hints after the report data has been deserialized.
        /// </summary>
        public void ApplyLoadedDataVersion(int loadedDataVersion)
        {
            // Replaces the pre-load guess with the authoritative version from deserialized data.
            DetectedDataVersion = loadedDataVersion;
            RequiresDataVersionMigration = loadedDataVersion < TargetDataVersion;
        }

        private static int? TryReadDataVersionFromModularShell(ZipArchive archive)
        {
            var metadataEntry = archive.GetEntry("metadata/report.json");
            if (metadataEntry == null)
            {
                return null;
            }

            using var metadataStream = metadataEntry.Open();
            using var document = JsonDocument.Parse(metadataStream);
            // Version must be an integer that fits in Int32; strings or larger numbers count as
            // unknown.
            if (document.RootElement.ValueKind == JsonValueKind.Object &&
                document.RootElement.TryGetProperty("Version", out var versionElement) &&
                versionElement.ValueKind == JsonValueKind.Number &&
                versionElement.TryGetInt32(out var version))
            {
                return version;
            }

            return null;
        }
    }
}

using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.Json;

namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Persists and reconciles the orphaned source-file registry inside a <see cref="CitationReportFile"/>.
/// The registry is stored as Logs/OrphanedSourceFiles.json in the zip.
/// </summary>
public static class OrphanedSourceFileRegistryService
{
    public const string RegistryFileName = "Logs/OrphanedSourceFiles.json";
    #region constants
    /// <summary>
    /// Indented camelCase output with null members left out; any file written with other settings
    /// may no longer round-trip through GetRegistry.
    /// </summary>
    static readonly JsonSerializerOptions SerializerOptions = new()
    {
        DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        WriteIndented = true,
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase
    };

    #endregion constants

    #region public API

    /// <summary>
    /// Reads and deserializes the orphaned source-file registry from the report package.
    /// Returns a new empty registry when the file is absent or unreadable.
    /// </summary>
    public static OrphanedSourceFileRegistry GetRegistry(CitationReportFile citationReportFile)
    {
        if (citationReportFile?.ZipArchive == null)
        {
            return new OrphanedSourceFileRegistry();
        }

        // Any read or parse failure yields an empty registry, so a corrupt file reads the same as
        // no file and is overwritten on the next save.
        try
        {
            var entry = citationReportFile.ZipArchive.GetEntry(RegistryFileName);
            if (entry == null)
            {
                return new OrphanedSourceFileRegistry();
            }

            using var stream = entry.Open();
            using var reader = new StreamReader(stream, Encoding.UTF8);
            var json = reader.ReadToEnd();
            var registry = JsonSerializer.Deserialize<OrphanedSourceFileRegistry>(json, SerializerOptions);
            // A registry whose Entries is null is replaced, so callers can enumerate and add to
            // Entries without a null check.
            if (registry?.Entries == null)
            {
                return new OrphanedSourceFileRegistry();
            }

            return registry;
        }
        catch (Exception)
        {
            return new OrphanedSourceFileRegistry();
        }
    }

    /// <summary>
    /// Serializes the registry into the zip while the archive is open, then closes the archive
    /// and saves the file to disk so callers are left with a finalized on-disk report package.
    /// </summary>
    public static void SaveRegistry(CitationReportFile citationReportFile, OrphanedSourceFileRegistry registry)
    {
        if (citationReportFile?.ZipArchive == null || registry == null)
        {
            return;
        }

        try
        {
            const string logDirectoryName = "Logs/";
            // The "Logs/" directory entry is created once; zip folders are plain entries and a
            // second CreateEntry would add a duplicate.
            if (citationReportFile.ZipArchive.GetEntry(logDirectoryName) == null)
            {
                citationReportFile.ZipArchive.CreateEntry(logDirectoryName);
            }

            // CreatedDate is set only on the first save, and to the same instant as
            // LastModifiedDate.
            registry.LastModifiedDate = DateTimeOffset.Now;
            if (registry.CreatedDate == default)
            {
                registry.CreatedDate = registry.LastModifiedDate;
            }

            // Zip entries can share a name, so the old registry entry is deleted before writing to
            // keep exactly one copy.
            var existing = citationReportFile.ZipArchive.GetEntry(RegistryFileName);
            existing?.Delete();

            using (var stream = citationReportFile.ZipArchive.CreateEntry(RegistryFileName).Open())
            using (var writer = new StreamWriter(stream, Encoding.UTF8, leaveOpen: true))
            {
                var json = JsonSerializer.Serialize(registry, SerializerOptions);
                writer.Write(json);
            }

            // Finalize the ZIP on disk so downstream loads and hash checks read the sidecar registry.
            citationReportFile.CloseZipArchive();
            // After this the archive is closed, so callers must not keep using ZipArchive from the
            // same CitationReportFile without reopening it.
            citationReportFile.SaveToFile();
        }
        catch (Exception)
        {
            // Save failures are swallowed; callers cannot tell a failed save from a successful
            // one.
            return;
        }
    }

    #endregion public API

    #region detection

    /// <summary>
    /// Returns known-orphan file guids recorded in the registry for this report package.
    /// </summary>
    public static HashSet<Guid> GetKnownOrphanFileGuids(CitationReportFile citationReportFile)
    {
        var registry = GetRegistry(citationReportFile);
        return [.. registry.Entries
            .Where(entry => entry != null && entry.Status == OrphanedSourceFileStatus.KnownOrphan)
            .Select(entry => entry.FileGuid)];
    }

    /// <summary>
    /// Scans the report archive for source files that are present in the package but not referenced by
    /// <paramref name="referencedGuids"/>.
    /// </summary>
    public static Dictionary<Guid, string> DetectUnreferencedSourceFiles(
        CitationReportFile citationReportFile,
        ISet<Guid> referencedGuids)
    {
        var orphans = new Dictionary<Guid, string>();
        
        if (citationReportFile?.ZipArchive == null)
        {
            return orphans;
        }

        const string sourcesFolder = "Sources/";
        foreach (var entry in citationReportFile.ZipArchive.Entries)
        {
            // Backslashes are normalized so entries written with Windows separators still match
            // the "Sources/" prefix.
            var path = entry.FullName.Replace('\\', '/');
            if (!path.StartsWith(sourcesFolder, StringComparison.OrdinalIgnoreCase))
            {
                continue;
            }

            // Paths ending in a slash are directory entries, not files.
            if (path.EndsWith("/", StringComparison.Ordinal))
            {
                continue;
            }

            // Only files named by a Guid are tracked, e.g. "Sources/3f2a…c1.pdf" yields that Guid;
            // any other name is skipped.
            var fileName = Path.GetFileNameWithoutExtension(path);
            if (!Guid.TryParse(fileName, out var fileGuid))
            {
                continue;
            }

            if (referencedGuids != null && referencedGuids.Contains(fileGuid))
            {
                continue;
            }

            // If two files share a Guid with different extensions, the last one enumerated wins.
            orphans[fileGuid] = path;
        }

        return orphans;
    }

    /// <summary>
    /// Registers newly detected unreferenced source files as known orphans, refreshes existing
    /// registry entries, removes entries for files that are now referenced or gone, and returns the
    /// known orphan entries.
    /// </summary>
    public static OrphanSourceRegistrySyncResult SynchronizeKnownOrphanSourceFiles(
        CitationReportFile citationReportFile,
        ISet<Guid> referencedGuids)
    {
        var result = new OrphanSourceRegistrySyncResult();
        if (citationReportFile?.ZipArchive == null)
        {
            result.KnownOrphans = [];
            return result;
        }

        var registry = GetRegistry(citationReportFile);
        // Duplicate Guids in the stored registry collapse to the first entry; later duplicates
        // stay in Entries but are never updated.
        var registryByGuid = registry.Entries
            .Where(entry => entry != null)
            .GroupBy(entry => entry.FileGuid)
            .ToDictionary(group => group.Key, group => group.First());

        var currentOrphans = DetectUnreferencedSourceFiles(citationReportFile, referencedGuids);
        var now = DateTimeOffset.Now;
        var registryChanged = false;
        foreach (var (fileGuid, archivePath) in currentOrphans)
        {
            if (registryByGuid.TryGetValue(fileGuid, out var existing))
            {
                // now is taken once per sync, so this differs for every pre-existing entry and
                // each seen orphan counts as updated.
                if (existing.LastSeenDate != now)
                {
                    existing.LastSeenDate = now;
                    existing.ArchivePath = archivePath;
                    existing.FileExtension = Path.GetExtension(archivePath) ?? string.Empty;
                    result.UpdatedCount++;
                    registryChanged = true;
                }

                continue;
            }

            var newEntry = new OrphanedSourceFileEntry
            {
                FileGuid = fileGuid,
                ArchivePath = archivePath,
                FileExtension = Path.GetExtension(archivePath) ?? string.Empty,
                FirstDetectedDate = now,
                LastSeenDate = now,
                Status = OrphanedSourceFileStatus.KnownOrphan,
            };
            registry.Entries.Add(newEntry);
            registryByGuid[fileGuid] = newEntry;
            result.NewlyRegisteredCount++;
            registryChanged = true;
        }

        // Prune registry entries once the file is referenced again or has been removed from the zip.
        var removable = registry.Entries
            .Where(entry => entry != null
                && (referencedGuids.Contains(entry.FileGuid) || !currentOrphans.ContainsKey(entry.FileGuid)))
            .ToList();
        foreach (var entry in removable)
        {
            registry.Entries.Remove(entry);
            result.RemovedFromRegistryCount++;
            registryChanged = true;
        }

        // Only a changed registry is saved, which also avoids closing and rewriting the package on
        // a no-op sync.
        if (registryChanged)
        {
            SaveRegistry(citationReportFile, registry);
            result.RegistrySaved = true;
        }

        // Read after any save, so the list reflects the pruned and extended registry.
        result.KnownOrphans = [.. registry.Entries
            .Where(entry => entry != null && entry.Status == OrphanedSourceFileStatus.KnownOrphan)];

        return result;
    }

    #endregion detection
}

/// <summary>
/// Outcome of one registry sync; the counts cover only that call.
/// </summary>
public class OrphanSourceRegistrySyncResult
{
    #region properties
    public IReadOnlyList<OrphanedSourceFileEntry> KnownOrphans { get; set; } = [];
    public int NewlyRegisteredCount { get; set; }
    public int UpdatedCount { get; set; }
    public int RemovedFromRegistryCount { get; set; }
    public bool RegistrySaved { get; set; }

    #endregion properties
}

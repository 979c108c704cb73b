using System.Text.Json.Serialization;

namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Represents a tracked file in an investigation (including logo/signature media files)
/// that has been identified as no longer referenced by the main report document.
/// </summary>
public class OrphanedSourceFileEntry
{
    /// <summary>
    /// Citation source file GUID (from SourceFileInfo.CitationSourceFileGuid).
    /// </summary>
    [JsonPropertyName("fileGuid")]
    public Guid FileGuid { get; set; }

    /// <summary>
    /// Archive path within the investigation ZipArchive.
    /// </summary>
    [JsonPropertyName("archivePath")]
    public string? ArchivePath { get; set; }

    /// <summary>
    /// File extension (e.g., .pdf, .docx).
    /// </summary>
    [JsonPropertyName("fileExtension")]
    public string? FileExtension { get; set; }

    /// <summary>
    /// Date the file was first detected as orphaned.
    /// </summary>
    [JsonPropertyName("firstDetectedDate")]
    public DateTimeOffset FirstDetectedDate { get; set; }

    /// <summary>
    /// Date the file was last confirmed to be orphaned.
    /// </summary>
    [JsonPropertyName("lastSeenDate")]
    public DateTimeOffset LastSeenDate { get; set; }

    /// <summary>
    /// Current status of the orphaned entry.
    /// </summary>
    [JsonPropertyName("status")]
    public OrphanedSourceFileStatus Status { get; set; }

    /// <summary>
    /// Optional notes about the orphaned file.
    /// </summary>
    [JsonPropertyName("notes")]
    public string? Notes { get; set; }
}

/// <summary>
/// JSON container for the orphaned source files registry stored at
/// Metadata/Diagnostics/OrphanedSourceFiles.json.
/// </summary>
public class OrphanedSourceFileRegistry
{
    /// <summary>
    /// Both dates start at construction time; during deserialization the stored values overwrite
    /// them because the setters are public.
    /// </summary>
    public OrphanedSourceFileRegistry()
    {
        CreatedDate = DateTimeOffset.Now;
        LastModifiedDate = DateTimeOffset.Now;
    }

    /// <summary>
    /// Schema version for forward compatibility.
    /// </summary>
    [JsonPropertyName("version")]
    public string Version { get; set; } = "1.0";

    /// <summary>
    /// Date the registry was first created.
    /// </summary>
    [JsonPropertyName("createdDate")]
    public DateTimeOffset CreatedDate { get; set; }

    /// <summary>
    /// Date the registry was last modified.
    /// </summary>
    [JsonPropertyName("lastModifiedDate")]
    public DateTimeOffset LastModifiedDate { get; set; }

    /// <summary>
    /// List of orphaned source file entries.
    /// </summary>
    [JsonPropertyName("entries")]
    public List<OrphanedSourceFileEntry> Entries { get; set; } = new();
}

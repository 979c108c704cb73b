using System.Collections.Generic;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

/// <summary>
/// Represents the outcome of attempting to update CITE fields for a document.
/// </summary>
public sealed class UpdateCiteFieldsResult
{
    /// <summary>
    /// Private, so entries can only come in through AddFailedField and are exposed read-only.
    /// </summary>
    private readonly List<string> failedFieldDescriptions = new();

    /// <summary>
    /// Gets or sets a value indicating whether the operation succeeded.
    /// </summary>
    public bool IsSuccessful { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether a fallback strategy was used.
    /// </summary>
    public bool UsedFallback { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the source RadDocument editor was null.
    /// </summary>
    public bool EditorWasNull { get; set; }

    /// <summary>
    /// Gets the primary exception that occurred while updating CITE fields (if any).
    /// </summary>
    public System.Exception? PrimaryException { get; set; }

    /// <summary>
    /// Gets or sets a human-readable message describing an error when IsSuccessful is false.
    /// </summary>
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Gets descriptions of fields that could not be updated.
    /// </summary>
    public IReadOnlyList<string> FailedFieldDescriptions => failedFieldDescriptions;

    /// <summary>
    /// Adds a failed field description to the result.
    /// </summary>
    /// <param name="description">Description of the field that failed to update.</param>
    public void AddFailedField(string description)
    {
        // Null, empty or whitespace descriptions are dropped without notice, while duplicates are
        // kept.
        if (!string.IsNullOrWhiteSpace(description))
        {
            failedFieldDescriptions.Add(description);
        }
    }
}

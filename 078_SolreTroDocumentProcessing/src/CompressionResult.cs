namespace SolreTro.DocumentProcessing;

/// <summary>
/// Outcome of compressing a PDF document; Issue is set with its message when a step failed.
/// </summary>
public class CompressionResult
{
    public bool Issue { get; set; }

    public string IssueMessage { get; set; }
}

namespace SolreTro.Windows.Documents;

/// <summary>
/// Specifies the manner in which a series of document images will be loaded in the DocumentViewer.
/// </summary>
/// <remarks>
/// To improve performance, we load one page at a time. If set to FileString, we cache the document locally, if Stream,
/// we load the viewer directly from the stream.
/// </remarks>
public enum LoadMethod
{
	/// <summary>
	/// Each document is cached locally and loaded one page at a time from there.
	/// </summary>
	FileString,

	/// <summary>
	/// Each document is loaded from the underlying stream, one page at a time.
	/// </summary>
	Stream
}

namespace SolreTro.OpenXml;

/// <summary>
/// Citation Type.
/// </summary>
public enum CitationType { Unknown, PDF, AttachedFile, WebAddress }

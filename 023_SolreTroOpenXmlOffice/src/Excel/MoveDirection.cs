namespace SolreTro.OpenXml.Office.Excel;

/// <summary>
/// Move Direction.
/// </summary>
public enum MoveDirection { Next, Previous, Current }

/*
 * Captures a snapshot of a selection: its text and copies of the positions of its first and last
 * ranges, so the data outlives the selection being cleared.
 */
using Telerik.Windows.Documents.Selection;
using DocumentPosition = Telerik.Windows.Documents.DocumentPosition;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

public class SelectedDocumentRangeInfo
{
    public SelectedDocumentRangeInfo(DocumentSelection documentSelection)
    {
       Text = documentSelection.GetSelectedText();
       // New positions are built from the originals, so the stored ranges share no position
       // objects with the live selection, which GetCurrentWordSelection clears right after.
       First = CreateCopy(documentSelection.Ranges.First); 
       Last = CreateCopy(documentSelection.Ranges.Last); 
    }
    public string Text { get; set; }
    
    public SelectionRange First { get; set; }
    public SelectionRange Last { get; set; }
    internal SelectionRange CreateCopy(SelectionRange range)
    {
        return new SelectionRange
        {
            StartPosition = new DocumentPosition(range.StartPosition,false),
            EndPosition = new DocumentPosition(range.EndPosition,false),
        };
    }
  
}

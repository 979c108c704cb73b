// Stand-in for Telerik UI for WPF's document model: the undo history of a document (groups only; no undo is recorded).
namespace Telerik.Windows.Documents.Model
{
    public class DocumentHistory
    {
        private int openGroups;

        internal DocumentHistory(RadDocument document)
        {
            this.Document = document;
        }

        public RadDocument Document { get; }

        public void BeginUndoGroup()
        {
            this.openGroups++;
        }

        public void EndUndoGroup(string displayText)
        {
            if (this.openGroups > 0)
            {
                this.openGroups--;
            }
        }
    }
}

// Stand-in for Telerik UI for WPF's document model: tracked changes (the stand-in records none).
namespace Telerik.Windows.Documents.Model.Revisions
{
    public class Revision
    {
        public string Author { get; set; }

        public System.DateTime Date { get; set; }
    }
}

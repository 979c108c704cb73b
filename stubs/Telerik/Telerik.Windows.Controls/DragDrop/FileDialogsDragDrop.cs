// Stand-in for Telerik UI for WPF: the drop indication details that the file dialogs' drag and drop
// carry in their payload (which file operation a drop performs, and whether the hint is shown).
namespace Telerik.Windows.Controls.FileDialogs.DragDrop
{
    /// <summary>The file operation that a drop performs.</summary>
    public enum FileOperation
    {
        None,
    }

    /// <summary>What a drop will do, carried in the drag payload for the drop hint.</summary>
    public class DropIndicationDetails
    {
        public FileOperation Operation { get; set; }

        public bool ShowDropIndicationInformation { get; set; }
    }
}

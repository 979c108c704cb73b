/*
 * A tree node with a description, an arbitrary payload object, optional file information and child
 * nodes, plus GetCopy, which clones the node and its whole subtree.
 */
using SolreTro.Windows.Controls.ViewModels;
using System.Collections.ObjectModel;
using System.IO;

namespace SolreTro.Windows.Reporting.ViewModels;

public class ReportTreeItem : TreeViewItemBase
{
    private string description;
    private object baseObject;
    private ObservableCollection<ReportTreeItem> children;
    private FileInfo fileInfoDisplay;

    public string Description
    {
        get => description;
        set => ChangeProperty(ref description, value);
    }
        
    public object BaseObject
    {
        get => baseObject;
        set => ChangeProperty(ref baseObject, value);
    }

    public FileInfo FileInfoDisplay
    {
        get => fileInfoDisplay;
        set => ChangeProperty(ref fileInfoDisplay, value);
    }

    public ObservableCollection<ReportTreeItem> Children
    {
        get => children;
        set => ChangeProperty(ref children, value);
    }

    /// <summary>
    /// Copies Description, BaseObject and FileInfoDisplay by reference, then recurses into the
    /// children. A node with null children keeps null, while an empty list becomes a new empty
    /// list. State held in TreeViewItemBase is not copied.
    /// </summary>
    public ReportTreeItem GetCopy()
    {
        var newItem = new ReportTreeItem
        {
            Description = Description,
            BaseObject = BaseObject,
            FileInfoDisplay = FileInfoDisplay
        };

        if (children != null)
        {
            newItem.Children ??= new ObservableCollection<ReportTreeItem>();
            foreach (var child in children)
            {
                newItem.Children.Add(child.GetCopy());
            }
        }

        return newItem;
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Node of the report template tree: a folder with child nodes, or a template file. In
/// multi-select mode a folder's check state shows whether none, some or all of the templates
/// under it are selected.
/// </summary>
public class ReportTemplateTreeItem : INotifyPropertyChanged
{
    private bool isSelected;
    private bool showMultiSelectCheckbox;
    private bool? isChecked = false;

    public event PropertyChangedEventHandler PropertyChanged;

    public Guid Id { get; set; }

    public string Name { get; set; }

    public bool Folder { get; set; }

    public FileTemplateViewModel FileTemplateViewModel { get; set; }

    public List<ReportTemplateTreeItem> ChildReportTemplateTreeItems { get; set; }

    public bool IsSelected
    {
        get => isSelected;
        set
        {
            if (isSelected == value)
                return;

            isSelected = value;
            RaisePropertyChanged();
            RefreshCheckState();
        }
    }

    public bool ShowMultiSelectCheckbox
    {
        get => showMultiSelectCheckbox;
        set
        {
            if (showMultiSelectCheckbox == value)
                return;

            showMultiSelectCheckbox = value;
            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// True when selected (a folder: all templates under it selected), false when nothing is
    /// selected, null for a folder with only some of its templates selected.
    /// </summary>
    public bool? IsChecked
    {
        get => isChecked;
        private set
        {
            if (isChecked == value)
                return;

            isChecked = value;
            RaisePropertyChanged();
        }
    }

    public void RefreshCheckState()
    {
        if (!Folder || ChildReportTemplateTreeItems == null)
        {
            IsChecked = IsSelected;
            return;
        }

        foreach (var child in ChildReportTemplateTreeItems)
            child?.RefreshCheckState();

        var templates = GetTemplateItems().ToList();
        if (templates.Count == 0)
            IsChecked = IsSelected;
        else if (templates.All(o => o.IsSelected))
            IsChecked = true;
        else if (templates.Any(o => o.IsSelected))
            IsChecked = null;
        else
            IsChecked = false;
    }

    private IEnumerable<ReportTemplateTreeItem> GetTemplateItems()
    {
        if (ChildReportTemplateTreeItems == null)
            yield break;

        foreach (var child in ChildReportTemplateTreeItems.Where(o => o != null))
        {
            if (!child.Folder)
            {
                yield return child;
                continue;
            }

            foreach (var template in child.GetTemplateItems())
                yield return template;
        }
    }

    private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

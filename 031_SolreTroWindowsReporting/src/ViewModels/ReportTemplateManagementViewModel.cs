/*
 * Manages the list of configured report-template root folders and the selection made in the
 * template tree built from them. Folders added to the collection receive the current
 * FileFilterExtension, and every collection change is re-raised through
 * ReportTemplateFoldersCollectionChanged. The collection subscription goes through
 * WeakEventManager: it is removed in OnPropertyChanging before the collection is replaced and
 * added again in OnPropertyChanged afterwards. SetReportTemplateTreeItems rebuilds
 * ReportTemplateTreeItems from fresh folder view models for each configured folder that exists.
 * The OK button is enabled only while a file item, not a folder, is selected.
 */
using SolreTro.Windows.Reporting.CitationReport;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Text.Json.Serialization;
using System.Windows;

namespace SolreTro.Windows.Reporting.ViewModels;

public class ReportTemplateManagementViewModel : DataTypes.ViewModel.ViewModelBase
{
    private ObservableCollection<ReportTemplateFolderViewModel> reportTemplateFolderViewModel;
    private ReportTemplateTreeItem reportTemplateTreeItemSelected;
    private bool requestTemplateManagement;
    private string fileFilterExtension;
    private bool okButtonEnabled;

    /// <summary>
    /// Forwards every change to the folder collection, whatever its action, after new items have
    /// received the filter extension.
    /// </summary>
    public event EventHandler<NotifyCollectionChangedEventArgs> ReportTemplateFoldersCollectionChanged;

    public string FileFilterExtension
    {
        get => fileFilterExtension;
        set => ChangeProperty(ref fileFilterExtension, value);
    }

    public ObservableCollection<ReportTemplateFolderViewModel> ReportTemplateFolderViewModels
    {
        get => reportTemplateFolderViewModel;
        set => ChangeProperty(ref reportTemplateFolderViewModel, value);
    }

    [JsonIgnore]
    public ReportTemplateTreeItem ReportTemplateTreeItemSelected
    {
        get => reportTemplateTreeItemSelected;
        set => ChangeProperty(ref reportTemplateTreeItemSelected, value);
    }

    public bool RequestTemplateManagement
    {
        get => requestTemplateManagement;
        set => ChangeProperty(ref requestTemplateManagement, value);
    }

    [JsonIgnore]
    public bool OkButtonEnabled
    {
        get => okButtonEnabled;
        set => ChangeProperty(ref okButtonEnabled, value);
    }

    [JsonIgnore]
    public List<ReportTemplateTreeItem> ReportTemplateTreeItems { get; set; }
        
    public List<string> FileAllowedExtensions { get; set; }

    public override void SetDefaults()
    {
        base.SetDefaults();

        ReportTemplateFolderViewModels = new ObservableCollection<ReportTemplateFolderViewModel>();
        // An empty list means only FileFilterExtension is counted when folders load.
        FileAllowedExtensions = new List<string>();

        Initialize();
    }

    private void ReportTemplateFolderViewModelsCollectionChangedHandler(object sender,
        NotifyCollectionChangedEventArgs e)
    {
        // Only the Add action pushes the filter extension, so items brought in by Replace keep
        // their own value.
        if (e.Action == NotifyCollectionChangedAction.Add)
        {
            foreach (var newItem in e.NewItems)
            {
                if (newItem is ReportTemplateFolderViewModel reportTemplateFolderViewModel)
                {
                    reportTemplateFolderViewModel.FileFilterExtension = FileFilterExtension;
                }
            }
        }

        ReportTemplateFoldersCollectionChanged?.Invoke(this, e);
    }

    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);

        if (propertyName == nameof(ReportTemplateTreeItemSelected))
        {
            // Null and folder selections both disable OK, so only a template file can be
            // confirmed.
            if (ReportTemplateTreeItemSelected == null)
            {
                OkButtonEnabled = false;
            }
            else if (ReportTemplateTreeItemSelected.Folder)
            {
                OkButtonEnabled = false;
            }
            else
            {
                OkButtonEnabled = true;
            } 
        }
        else if (propertyName == nameof(ReportTemplateFolderViewModels))
        {
            if (ReportTemplateFolderViewModels != null)
            {
                // A weak subscription means the collection does not keep this view model alive
                // through the handler.
                WeakEventManager<ObservableCollection<ReportTemplateFolderViewModel>, NotifyCollectionChangedEventArgs>.AddHandler(
                    ReportTemplateFolderViewModels, nameof(ReportTemplateFolderViewModels.CollectionChanged),
                    ReportTemplateFolderViewModelsCollectionChangedHandler);
            }
        }
    }

    protected override bool OnPropertyChanging(string propertyName)
    {
        var result = base.OnPropertyChanging(propertyName);

        // The old collection is detached only when the base result is false, and that result is
        // returned unchanged.
        if (result == false)
        {
            if (propertyName == nameof(ReportTemplateFolderViewModels))
            {
                if (ReportTemplateFolderViewModels != null)
                {
                    WeakEventManager<ObservableCollection<ReportTemplateFolderViewModel>, NotifyCollectionChangedEventArgs>.RemoveHandler(
                        ReportTemplateFolderViewModels, nameof(ReportTemplateFolderViewModels.CollectionChanged),
                        ReportTemplateFolderViewModelsCollectionChangedHandler);
                }
            }
        }

        return result;
    }

    public void SetReportTemplateTreeItems()
    {
        // A new list is created on each call, so earlier results are never modified in place.
        ReportTemplateTreeItems = new List<ReportTemplateTreeItem>();

        if (ReportTemplateFolderViewModels == null)
        {
            ReportTemplateFolderViewModels = new ObservableCollection<ReportTemplateFolderViewModel>();
        }

        foreach (var reportTemplateFolderViewModel in ReportTemplateFolderViewModels)
        {
            // Configured folders missing on disk are skipped, so the tree holds only existing
            // roots.
            if (reportTemplateFolderViewModel.FolderExists())
            {
                // A separate view model is loaded for each root, so the configured entries and
                // their counts are not changed by building the tree.
                var viewModel = new ReportTemplateFolderViewModel
                {
                    FileFilterExtension = FileFilterExtension,
                    FileAllowedExtensions = FileAllowedExtensions
                };
                // SetDefaults runs first so the collections exist, and the filter values in the
                // initializer are already in place when assigning FolderPath triggers a recount.
                viewModel.SetDefaults();
                viewModel.FolderPath = reportTemplateFolderViewModel.FolderPath;

                viewModel.LoadTemplateFolder();

                ReportTemplateTreeItems.Add(viewModel.ReportTemplateTreeItem);
            }
        }

        // The list is not observable, so the whole property is re-announced after it is rebuilt.
        RaisePropertyChanged(nameof(ReportTemplateTreeItems));
    }

    public void Initialize()
    {
        // Guarantees a non-null collection, and through the setter this also attaches the
        // collection-change handler.
        if (ReportTemplateFolderViewModels == null)
        {
            ReportTemplateFolderViewModels = new ObservableCollection<ReportTemplateFolderViewModel>();
        }
    }
}

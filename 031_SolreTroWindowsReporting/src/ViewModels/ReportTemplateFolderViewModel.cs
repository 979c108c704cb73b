/*
 * Represents one report-template folder and, recursively, its subfolders. LoadTemplateFolder
 * builds child folder view models, file template view models and a parallel ReportTemplateTreeItem
 * hierarchy for display. SetFolderCounts walks the whole subtree to count subfolders and files
 * whose extension matches FileFilterExtension or one of FileAllowedExtensions. A change to
 * FolderPath refreshes the display name and, unless IsLoading is set, recounts and re-targets the
 * file watcher. StartFileSystemWatcher and StopFileSystemWatcher toggle a flag that the FolderPath
 * handler also reads, so monitoring follows the folder when the path changes. Set the extension
 * settings before FolderPath or LoadTemplateFolder, because both read them.
 */
using SolreTro.Windows.Input;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.Properties;
using SolreTro.Windows.Word.ViewModels;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.Json.Serialization;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Reporting.ViewModels;

public class ReportTemplateFolderViewModel : DataTypes.ViewModel.ViewModelBase
{
    private readonly ICommand selectFolderCommand;

    private readonly ICommand openFolderCommand;

    private string folderName;
    private string folderPath;
    private string fileFilterExtension;

    private int subFolders;
    private int templateCount;
    private ObservableCollection<FileTemplateViewModel> fileTemplateViewModels;
    private ObservableCollection<ReportTemplateFolderViewModel> reportTemplateFolderViewModels;
    private FileSystemWatcher fileSystemWatcher;
    private bool isMonitoringEnabled;

    public ReportTemplateFolderViewModel()
    {
        // Both commands can always execute; their handlers check the folder themselves where
        // needed.
        selectFolderCommand = new RelayCommand(ExecuteSelectFolderCommand, o => true);
        openFolderCommand = new RelayCommand(ExecuteOpenFolderCommand, o => true);
    }

    [JsonIgnore]
    public ICommand SelectFolderCommand => selectFolderCommand;

    [JsonIgnore]
    public ICommand OpenFolderCommand => openFolderCommand;

    public string FileFilterExtension
    {
        get => fileFilterExtension;
        set => ChangeProperty(ref fileFilterExtension, value);
    }

    /// <summary>
    /// Computed from the cached folder name plus a status suffix. For example, a missing
    /// "C:\T\Sales" shows "Sales - Can not locate", and an empty path shows only "Missing Folder
    /// Path".
    /// </summary>
    public string DisplayFolderName
    {
        get => folderName + FolderExistsText;
    }

    public string FolderPath
    {
        get => folderPath;
        set => ChangeProperty(ref folderPath, value);
    }

    public int SubFolders
    {
        get => subFolders;
        set => ChangeProperty(ref subFolders, value);
    }

    public int TemplateCount
    {
        get => templateCount;

        set => ChangeProperty(ref templateCount, value);
    }

    /// <summary>
    /// Stays unset until LoadTemplateFolder runs against a folder that exists.
    /// </summary>
    public ReportTemplateTreeItem ReportTemplateTreeItem { get; set; }

    public ObservableCollection<FileTemplateViewModel> FileTemplateViewModels
    {
        get => fileTemplateViewModels;
        set => ChangeProperty(ref fileTemplateViewModels, value);
    }

    public ObservableCollection<ReportTemplateFolderViewModel> ReportTemplateFolderViewModels
    {
        get => reportTemplateFolderViewModels;
        set => ChangeProperty(ref reportTemplateFolderViewModels, value);
    }

    public void LoadTemplateFolder()
    {
        if (FolderExists())
        {
            var folderResult = new FolderResult();
            // The count covers the whole subtree, so the label shows all nested templates. A total
            // of exactly 1 selects the singular FileText resource, and any other total, including
            // 0, selects FilesText.
            FolderCount(new DirectoryInfo(FolderPath), folderResult);

            ReportTemplateTreeItem = new ReportTemplateTreeItem
            {
                Folder = true,
                Id = Id,
                Name = $"{DisplayFolderName} ({folderResult.TemplateCount} {(folderResult.TemplateCount == 1 ? Resources.FileText : Resources.FilesText)})",
                ChildReportTemplateTreeItems = new List<ReportTemplateTreeItem>()
            };

            // Replaces any previous list with files matching the main filter, then appends matches
            // for each additional extension.
            FileTemplateViewModels = FileTemplateViewModel.CreateFileTemplates(FolderPath, FileFilterExtension);
            if (FileAllowedExtensions != null && FileAllowedExtensions.Any())
            {
                foreach (var extension in FileAllowedExtensions)
                {
                    foreach (var item in FileTemplateViewModel.CreateFileTemplates(FolderPath, extension))
                    {
                        FileTemplateViewModels.Add(item);
                    }
                    
                }
            }
            
            var subFolders = Directory.GetDirectories(FolderPath);
            foreach (var subFolder in subFolders)
            {
                // Filter settings are copied before FolderPath because assigning FolderPath can
                // trigger a recount that reads them.
                var viewModel = new ReportTemplateFolderViewModel();
                viewModel.FileFilterExtension = FileFilterExtension;
                viewModel.FileAllowedExtensions = FileAllowedExtensions;
                viewModel.FolderPath = subFolder;
                // Created on first use, so a folder with no subdirectories keeps whatever
                // collection it had, which may be null.
                ReportTemplateFolderViewModels ??= new ObservableCollection<ReportTemplateFolderViewModel>();
                ReportTemplateFolderViewModels.Add(viewModel);
                // Recursion builds the child's own tree item, which is then attached under this
                // folder's node.
                viewModel.LoadTemplateFolder();
                
                ReportTemplateTreeItem.ChildReportTemplateTreeItems.Add(viewModel.ReportTemplateTreeItem);
            }
            
            // Files are appended after all subfolders, so in each node folders come first,
            // followed by files.
            foreach (var fileTemplateViewModel in FileTemplateViewModels)
            {
                ReportTemplateTreeItem.ChildReportTemplateTreeItems.Add(
                    new ReportTemplateTreeItem
                    {
                        Id = fileTemplateViewModel.Id,
                        Name = fileTemplateViewModel.FileName,
                        Folder = false,
                        FileTemplateViewModel = fileTemplateViewModel
                    });
            }
        }
    }

    public bool FolderExists()
    {
        return Directory.Exists(FolderPath);
    }

    public override void SetDefaults()
    {
        base.SetDefaults();
        fileTemplateViewModels = new ObservableCollection<FileTemplateViewModel>();
        reportTemplateFolderViewModels = new ObservableCollection<ReportTemplateFolderViewModel>();
    }

    public void StartFileSystemWatcher()
    {
        // The flag makes repeated start calls harmless. It stays set even when the folder does not
        // exist yet, so a later valid FolderPath still gets a watcher.
        if (isMonitoringEnabled)
        {
            return;
        }

        isMonitoringEnabled = true;
        InitializeFileSystemWatcher();
    }
    
    private void InitializeFileSystemWatcher()
    {
        if (Directory.Exists(FolderPath))
        {
            // The watcher covers nested folders, and only creations and deletions are subscribed,
            // so renames and edits do not trigger a recount. Its events arrive on a background
            // thread.
            fileSystemWatcher = new FileSystemWatcher
            {
                Path = FolderPath,
                IncludeSubdirectories = true,
                EnableRaisingEvents = true,
            };

            fileSystemWatcher.Created += OnCreated;
            fileSystemWatcher.Deleted += OnDeleted;
        }
    }

    public void StopFileSystemWatcher()
    {
        if (!isMonitoringEnabled)
        {
            return;
        }

        isMonitoringEnabled = false;

        CleanUpSystemWatcher();
    }
    
    private void CleanUpSystemWatcher()
    {
        // Handlers are detached before disposal and the field is cleared, so calling this twice
        // does nothing the second time.
        if (fileSystemWatcher != null)
        {
            fileSystemWatcher.Created -= OnCreated;
            fileSystemWatcher.Deleted -= OnDeleted;
            fileSystemWatcher.Dispose();
            fileSystemWatcher = null;
        }
    }

    private void OnDeleted(object sender, FileSystemEventArgs e)
    {
        SetFolderCounts();
    }

    private void OnCreated(object sender, FileSystemEventArgs e)
    {
        SetFolderCounts();
    }

    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);

        if (propertyName == nameof(FolderPath))
        {
            // The folder name is refreshed even while loading, so DisplayFolderName is right after
            // deserialization. The recount and watcher work below run only when IsLoading is
            // false.
            folderName = string.IsNullOrWhiteSpace(FolderPath) ? string.Empty : new DirectoryInfo(FolderPath).Name;
            if (IsLoading == false)
            {
                // The existing watcher still points at the old path, so it is torn down before
                // anything else.
                CleanUpSystemWatcher();
                if (string.IsNullOrWhiteSpace(FolderPath))
                {
                    SubFolders = 0;
                    TemplateCount = 0;
                }
                else
                {
                    SetFolderCounts();

                    if (isMonitoringEnabled)
                    {
                        InitializeFileSystemWatcher();
                    }
                }
                // DisplayFolderName has no setter, so its change is announced here by hand.
                RaisePropertyChanged(nameof(DisplayFolderName));
            }
        }
    }


    private string FolderExistsText
    {
        get
        {
            if (string.IsNullOrWhiteSpace(FolderPath))
            {
                return "Missing Folder Path";
            }

            if (FolderExists())
            {
                return string.Empty;
            }

            return " - Can not locate";
        }
    }

    /// <summary>
    /// Extra extensions counted alongside FileFilterExtension. Because file extensions are
    /// lowercased and include the dot, an entry matches only when written like ".docx".
    /// </summary>
    public List<string> FileAllowedExtensions { get; set; }

    private void ExecuteSelectFolderCommand(object obj)
    {
        var dialog = new RadOpenFolderDialog
        {
            DialogStartupLocation = WindowStartupLocation.CenterOwner,
            Owner = Application.Current?.MainWindow
        };

        // ShowDialog returns a nullable result, and both null and false are treated as a cancel.
        if (dialog.ShowDialog().GetValueOrDefault())
        {
            FolderPath = dialog.FileName;
        }
    }

    private void ExecuteOpenFolderCommand(object obj)
    {
        if (Directory.Exists(FolderPath))
        {
            // The path is wrapped in quotes so that a folder name with spaces reaches Explorer as
            // one argument.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                Arguments = $"\"{folderPath}\"",
                FileName = "explorer.exe"
            });
        }
    }

    public void SetFolderCounts()
    {
        // A blank or missing path resets both counts to zero instead of throwing from
        // DirectoryInfo.
        if (!string.IsNullOrWhiteSpace(FolderPath) && Directory.Exists(FolderPath))
        {
            var folderResult = new FolderResult();
            FolderCount(new DirectoryInfo(FolderPath), folderResult);
            SubFolders = folderResult.FolderCount;
            TemplateCount = folderResult.TemplateCount;
        }
        else
        {
            SubFolders = 0;
            TemplateCount = 0;
        }
    }

    private void FolderCount(DirectoryInfo folder, FolderResult folderResult)
    {
        if (folder.Exists)
        {
            // For example, with filter ".dotx", the files a.dotx, b.DOTX and c.txt add 2, since
            // each extension is lowercased before comparing.
            folderResult.TemplateCount +=
                folder.EnumerateFiles().ToList().Where(o => o.Extension.ToLower() == FileFilterExtension).Count();

            if (FileAllowedExtensions != null && FileAllowedExtensions.Any())
            {
                foreach (var extension in FileAllowedExtensions)
                {
                    folderResult.TemplateCount +=
                        folder.EnumerateFiles().ToList().Where(o => o.Extension.ToLower() == extension).Count();
                }
            }

            foreach (var directory in folder.EnumerateDirectories())
            {
                // Every directory at any depth adds one, so a root containing A, where A contains
                // B, gives a FolderCount of 2.
                folderResult.FolderCount += 1;
                FolderCount(directory, folderResult);
            }
        }
    }

    /// <summary>
    /// A single instance is passed through the whole recursion and accumulates totals for the
    /// subtree.
    /// </summary>
    private class FolderResult
    {
        public int FolderCount { get; set; }

        public int TemplateCount { get; set; }
    }
}

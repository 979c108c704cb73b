using CitationEditor.Startup;
using CitationEditor.Utilities;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Input;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace CitationEditor.ViewModels
{
    /// <summary>
    /// Backs a startup screen with navigation sections, recent files and citation templates. User
    /// actions do not act directly; each one raises an event for the host to handle. Template
    /// selection is delegated to a coordinator whose property changes are re-raised under the same
    /// names here. Selecting a recent file opens it at once unless the selection is being reset or
    /// the list is still loading.
    /// </summary>
    public class StartupWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// Owns the template selection state. The selection properties below read through to it
        /// instead of holding their own copies.
        /// </summary>
        private readonly CitationTemplateSelectionCoordinator templateSelection = new CitationTemplateSelectionCoordinator();
        private OpenedFileViewModel selectedRecentFile;
        /// <summary>
        /// True only while the RecentFiles setter resets the selection. Any SelectedRecentFile
        /// change made in response to those notifications then skips the automatic open.
        /// </summary>
        private bool suppressRecentFileOpenOnSelection;
        private bool isApplicationReady;
        private bool isLoadingRecentFiles;
        private bool isLoadingCitationTemplates;
        private ReportTemplateManagementViewModel citationTemplateManagement;
        private string statusMessage;
        private StartupNavigationSection selectedSection;
        private ObservableCollection<OpenedFileViewModel> recentFiles = new ObservableCollection<OpenedFileViewModel>();

        public StartupWindowViewModel()
        {
            // Subscribed once here. Without this handler, bindings to the forwarded selection
            // properties would never update.
            templateSelection.PropertyChanged += TemplateSelection_PropertyChanged;
            NavigationItems = new ObservableCollection<StartupNavigationItemViewModel>
            {
                new StartupNavigationItemViewModel(StartupNavigationSection.Home, SolreTro.Windows.Word.Properties.Resources.HomeText, "Home3"),
                new StartupNavigationItemViewModel(StartupNavigationSection.New, SolreTro.Windows.Word.Properties.Resources.TemplatesText, "CreateReportTemplate"),
                new StartupNavigationItemViewModel(StartupNavigationSection.Open, SolreTro.Windows.Word.Properties.Resources.OpenText, "FolderVerticalOpen"),
            };

            NewDocumentCommand = new RelayCommand(OnNewDocument, _ => true);
            NavigateToTemplatesCommand = new RelayCommand(OnNavigateToTemplates, _ => true);
            BrowseOpenFileCommand = new RelayCommand(OnBrowseOpenFile, _ => true);
            // Enabled only for an existing file, the same test as CanOpenSelectedRecentFile.
            OpenSelectedRecentFileCommand = new RelayCommand(OnOpenSelectedRecentFile, _ => SelectedRecentFile != null && SelectedRecentFile.FileExists);
            CreateFromTemplateCommand = new RelayCommand(OnCreateFromTemplate, _ => CanCreateFromSelectedCitationTemplate);
        }

        public event EventHandler NewDocumentRequested;
        /// <summary>
        /// Carries the non-blank file paths of the selected templates, in the order the coordinator
        /// returns them.
        /// </summary>
        public event EventHandler<IReadOnlyList<string>> CreateFromTemplateRequested;
        public event EventHandler<StartupNavigationSection> NavigationSectionRequested;
        public event EventHandler OpenFileBrowseRequested;
        public event EventHandler<OpenedFileViewModel> OpenRecentFileRequested;

        public ObservableCollection<StartupNavigationItemViewModel> NavigationItems { get; }

        public StartupNavigationSection SelectedSection
        {
            get { return selectedSection; }
            set { ChangeProperty(ref selectedSection, value, nameof(SelectedSection)); }
        }

        public ObservableCollection<OpenedFileViewModel> RecentFiles
        {
            get { return recentFiles; }
            set
            {
                // Continues only when ChangeProperty returns true, that is, when the collection
                // instance actually changes.
                if (!ChangeProperty(ref recentFiles, value, nameof(RecentFiles)))
                {
                    return;
                }

                suppressRecentFileOpenOnSelection = true;
                try
                {
                    // The backing field is cleared directly, bypassing the setter, so clearing it
                    // cannot call TryOpenRecentFileOnSelection itself.
                    selectedRecentFile = null;
                    RaisePropertyChanged(nameof(SelectedRecentFile));
                    RaisePropertyChanged(nameof(CanOpenSelectedRecentFile));
                }
                finally
                {
                    // Reset in finally so that an exception from a notification handler cannot
                    // leave automatic opening disabled.
                    suppressRecentFileOpenOnSelection = false;
                }
            }
        }

        public OpenedFileViewModel SelectedRecentFile
        {
            get { return selectedRecentFile; }
            set
            {
                if (!ChangeProperty(ref selectedRecentFile, value, nameof(SelectedRecentFile)))
                {
                    return;
                }

                // The open-ability flag is notified first, then the new selection is offered for
                // opening, so a click in the list opens the file straight away.
                RaisePropertyChanged(nameof(CanOpenSelectedRecentFile));
                TryOpenRecentFileOnSelection(value);
            }
        }

        public bool IsApplicationReady
        {
            get { return isApplicationReady; }
            set
            {
                // CanLaunchApplication and CanOpenSelectedRecentFile are re-raised because
                // bindings to them cannot see a change to this field.
                if (ChangeProperty(ref isApplicationReady, value, nameof(IsApplicationReady)))
                {
                    RaisePropertyChanged(nameof(CanLaunchApplication));
                    RaisePropertyChanged(nameof(CanOpenSelectedRecentFile));
                }
            }
        }

        public bool IsLoadingRecentFiles
        {
            get { return isLoadingRecentFiles; }
            set { ChangeProperty(ref isLoadingRecentFiles, value, nameof(IsLoadingRecentFiles)); }
        }

        public bool IsLoadingCitationTemplates
        {
            get { return isLoadingCitationTemplates; }
            set { ChangeProperty(ref isLoadingCitationTemplates, value, nameof(IsLoadingCitationTemplates)); }
        }

        public ReportTemplateManagementViewModel CitationTemplateManagement
        {
            get { return citationTemplateManagement; }
            set
            {
                if (!ChangeProperty(ref citationTemplateManagement, value, nameof(CitationTemplateManagement)))
                {
                    return;
                }

                // The new management view model is attached to the coordinator only when the
                // instance changes. HasCitationTemplates depends on it, so it is re-raised too.
                templateSelection.Attach(value);
                RaisePropertyChanged(nameof(HasCitationTemplates));
            }
        }

        public string SelectedCitationTemplateDisplay => templateSelection.SelectedCitationTemplateDisplay;

        public bool CanCreateFromSelectedCitationTemplate => templateSelection.CanCreateFromSelectedCitationTemplate;

        public string CreateFromTemplateButtonText => templateSelection.CreateFromTemplateButtonText;

        public bool AllowMultipleTemplateSelection
        {
            get { return templateSelection.AllowMultipleTemplateSelection; }
            set { templateSelection.AllowMultipleTemplateSelection = value; }
        }

        /// <summary>
        /// The lifted comparison makes a null management object or a null item list give false
        /// instead of throwing. Three tree items give true.
        /// </summary>
        public bool HasCitationTemplates => CitationTemplateManagement?.ReportTemplateTreeItems?.Count > 0;

        public string StatusMessage
        {
            get { return statusMessage; }
            set { ChangeProperty(ref statusMessage, value, nameof(StatusMessage)); }
        }

        public bool CanLaunchApplication => IsApplicationReady;

        public bool CanOpenSelectedRecentFile => SelectedRecentFile != null && SelectedRecentFile.FileExists;

        public ICommand NewDocumentCommand { get; }

        public ICommand NavigateToTemplatesCommand { get; }

        public ICommand BrowseOpenFileCommand { get; }

        public ICommand OpenSelectedRecentFileCommand { get; }

        public ICommand CreateFromTemplateCommand { get; }

        public void RequestOpenSelectedRecentFile()
        {
            // Same rule as the command: a null or missing file raises no event.
            if (CanOpenSelectedRecentFile)
            {
                OpenRecentFileRequested?.Invoke(this, SelectedRecentFile);
            }
        }

        /// <summary>
        /// Opening happens through the SelectedRecentFile setter and its automatic-open path. If
        /// this file is already selected, ChangeProperty reports no change and nothing opens.
        /// </summary>
        public void RequestOpenRecentFile(OpenedFileViewModel recentFile)
        {
            if (recentFile == null || !recentFile.FileExists)
            {
                return;
            }

            SelectedRecentFile = recentFile;
        }

        private void TemplateSelection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // nameof gives only the member name, so each coordinator name equals the name raised
            // here. Other property names are ignored.
            switch (e.PropertyName)
            {
                case nameof(CitationTemplateSelectionCoordinator.SelectedCitationTemplateDisplay):
                    RaisePropertyChanged(nameof(SelectedCitationTemplateDisplay));
                    break;
                case nameof(CitationTemplateSelectionCoordinator.CanCreateFromSelectedCitationTemplate):
                    RaisePropertyChanged(nameof(CanCreateFromSelectedCitationTemplate));
                    break;
                case nameof(CitationTemplateSelectionCoordinator.CreateFromTemplateButtonText):
                    RaisePropertyChanged(nameof(CreateFromTemplateButtonText));
                    break;
                case nameof(CitationTemplateSelectionCoordinator.AllowMultipleTemplateSelection):
                    RaisePropertyChanged(nameof(AllowMultipleTemplateSelection));
                    break;
            }
        }

        private void OnNewDocument(object obj)
        {
            NewDocumentRequested?.Invoke(this, EventArgs.Empty);
        }

        private void OnNavigateToTemplates(object obj)
        {
            // Asks the host to switch to the New section, which is the one labelled with the
            // templates text.
            NavigationSectionRequested?.Invoke(this, StartupNavigationSection.New);
        }

        private void OnBrowseOpenFile(object obj)
        {
            OpenFileBrowseRequested?.Invoke(this, EventArgs.Empty);
        }

        private void OnOpenSelectedRecentFile(object obj)
        {
            RequestOpenSelectedRecentFile();
        }

        private void OnCreateFromTemplate(object obj)
        {
            IList<FileTemplateViewModel> selectedTemplates = templateSelection.GetSelectedTemplates();
            // With nothing selected there is nothing to create, so no event is raised.
            if (selectedTemplates.Count == 0)
            {
                return;
            }

            // Blank paths are dropped. If two templates are selected and one has an empty
            // FilePath, the event carries one path; if both are blank, no event is raised.
            var templatePaths = selectedTemplates
                .Select(template => template.FilePath)
                .Where(path => !string.IsNullOrWhiteSpace(path))
                .ToList();
            if (templatePaths.Count == 0)
            {
                return;
            }

            CreateFromTemplateRequested?.Invoke(this, templatePaths);
        }

        private void TryOpenRecentFileOnSelection(OpenedFileViewModel recentFile)
        {
            // Skipped while the selection is being reset or recent files are loading, so filling
            // the list cannot open a file. Also skipped for a null selection or a file that no
            // longer exists.
            if (suppressRecentFileOpenOnSelection ||
                isLoadingRecentFiles ||
                recentFile == null ||
                !recentFile.FileExists)
            {
                return;
            }

            OpenRecentFileRequested?.Invoke(this, recentFile);
        }
    }
}

/*
 * Holds the options that a report dialog edits before a linked report or snippet file is created,
 * and exposes them as bindable properties that raise change notices through ChangeProperty.
 * SetCurrentInfo loads saved citation settings and style names from existing file data. The user
 * then picks a blank start, a template from the template management view model, or a .docx from a
 * file dialog, and GetStartingFile returns whichever was chosen. The OnPropertyChanged override
 * keeps dependent flags in step, clears the competing starting-file choice and re-checks whether
 * OK may run. OnPropertyChanging unhooks handlers from objects about to be replaced, and OK and
 * Cancel set DialogResult and close the window passed as the command parameter.
 */
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Windows.Controls.Dialogs;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Documents;
using SolreTro.Windows.Input;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.Properties;
using SolreTro.Windows.Word.BibliographicReferences;
using SolreTro.Windows.Word.BibliographicReferenceStyles;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text.Json;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model.BibliographicReferences;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Reporting.ViewModels
{
    /// <summary>
    /// View model used to warehouse the <see cref="CitationReport"/> settings.
    /// </summary>
    public class LinkedReportOptionsViewModel : LinkedReportPdfOptionsViewModel, IInvestigationStyleSettings
    {
        /// <summary>
        /// Supplies the style lists and style commands passed through below. It may be null, in
        /// which case those pass-through properties return null and style names are not translated.
        /// </summary>
        private ICitationStyleProvider citationStyleProvider;
        private string applicationName;
        private string storagePath;

        private bool showWordIndex;

        private bool requireTrackChanges;

        private bool citationAddCitationName;
        private bool citationAddAuthor;
        private bool citationAddTitle;
        private bool citationAddDate;
        private bool citationHide;
        private bool citationUseSeparator;
        private string citationSeparator;
        private bool citationHidePdfSaveAs;
        private bool readOnly;
        private bool lockSupportingDocuments;
        private bool restrictCitingSupportingDocuments;

        private string startingTemplateFile;
        private bool showTemplateSelector;
        private bool showSelectStartingFile;
        private bool allowAddTemplateFile;
        private bool showCancelButton;
        private FileTemplateViewModel selectedTemplateViewModel;
        private ReportTemplateManagementViewModel citationTemplateReportTemplateManagementViewModel;
        private ReportTemplateManagementViewModel snippetReportTemplateManagementViewModel;
        /// <summary>
        /// The .docx picked through the file dialog or typed into StartingTemplateFile.
        /// GetStartingFile uses it only when no template is selected and the file still exists on
        /// disk.
        /// </summary>
        private FileInfo startingSelectedFileInfo;

        private ItemKeySettingsViewModel itemKeySettingsViewModel;
        private ReportStartingFile reportStartingFile;
        private bool allowSelectStartingFile;
        private CitationFileType citationFileType;
        private bool allowBlankStartingFile;
        private bool showNewFileOptions;
        private string investigationName;
        private bool allowPdfReport;
        private bool showFileTypeOption;
        private bool allowWordReport;
        private bool showStartingFileOption;
        private CommonFileDialogFilter commonFileDialogFilter;
        /// <summary>
        /// Null until OK or Cancel runs, then true or false for the window that shows this view
        /// model.
        /// </summary>
        private bool? dialogResult;
        private string citationDefaultLinkStyleDefinition;
        private string citationDefaultAttachmentStyleDefinition;
        /// <summary>
        /// Set by SetCurrentInfo and handed to the item key dialog, so that dialog knows whether
        /// supporting documents already exist.
        /// </summary>
        private bool hasExistingSupportingDocuments;
        /// <summary>
        /// Instantiates a new instance of <see cref="LinkedReportOptionsViewModel"/> for the Default application name.
        /// </summary>
        public LinkedReportOptionsViewModel()
            : this("Default"
                  , (ICitationStyleProvider?)null)
        { }

        /// <summary>
        /// Instantiates a new instance of <see cref="LinkedReportOptionsViewModel"/> for a custom named application.
        /// </summary>
        /// <param name="applicationName">Name of the running application.</param>
        public LinkedReportOptionsViewModel(string applicationName)
            : this(applicationName
                  , null)
        { }

        /// <summary>
        /// Instantiates a new instance of <see cref="LinkedReportOptionsViewModel"/> for a custom named application.
        /// </summary>
        /// <param name="applicationName">Name of the running application.</param>
        public LinkedReportOptionsViewModel(string applicationName, ICitationStyleProvider? citationStyleProvider)
        {
            this.citationStyleProvider = citationStyleProvider;

            // The style lists are the provider's own, so a change of its list is raised here too.
            if (citationStyleProvider is INotifyPropertyChanged notifyingCitationStyleProvider)
            {
                // The weak event manager keeps the provider from holding this view model alive.
                // The handler forwards only LocalStyleDefinitions changes.
                WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(notifyingCitationStyleProvider, nameof(INotifyPropertyChanged.PropertyChanged), CitationStyleProviderPropertyChangedHandler);
            }

            ShowWordIndex = false;

            ShowCancelButton = true;

            this.applicationName = applicationName;

            // Of the four commands, only OK has a real CanExecute test. It re-reads
            // EnableOKButton, so OK stays unavailable until a valid starting choice exists.
            ChangeItemKeySettingsCommand = new RelayCommand(ChangeItemKeySettingsCommandCommandHandler, o => true);
            SelectDocumentCommand = new RelayCommand(SelectDocumentCommandCommandHandler, o => true);
            OKCommand = new RelayCommand(OKCommandCommandHandler, o => EnableOKButton);
            CancelCommand = new RelayCommand(CancelCommandCommandHandler, o => true);
            // Set after the commands are built, so the CitationFileType branch of
            // OnPropertyChanged runs against a fully built instance and applies the linked report
            // defaults.
            CitationFileType = CitationFileType.LinkedReport;
        }

        public ICommand ChangeItemKeySettingsCommand { get; private set; }
        public ICommand SelectDocumentCommand { get; private set; }
        public ICommand OKCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }

        /// <summary>
        /// Read by whoever shows the dialog once it closes. OK sets true and Cancel sets false.
        /// </summary>
        public bool? DialogResult
        {
            get => dialogResult;
            set => ChangeProperty(ref dialogResult, value);
        }

        /// <summary>
        /// Retrieves or sets the citation file type being created such as a <see cref="CitationFileType.LinkedReport"/> or a <see cref="CitationFileType.Snippet"/>.
        /// </summary>
        public CitationFileType CitationFileType
        {
            get => citationFileType;
            set => ChangeProperty(ref citationFileType, value);
        }

        public bool AllowBlankStartingFile
        {
            get => allowBlankStartingFile;
            set => ChangeProperty(ref allowBlankStartingFile, value);
        }

        public bool ShowFileTypeOption
        {
            get => showFileTypeOption;
            set => ChangeProperty(ref showFileTypeOption, value);
        }

        public bool ShowStartingFileOption
        {
            get => showStartingFileOption;
            set => ChangeProperty(ref showStartingFileOption, value);
        }

        public bool AllowPdfReport
        {
            get => allowPdfReport;
            set => ChangeProperty(ref allowPdfReport, value);
        }

        public bool AllowWordReport
        {
            get => allowWordReport;
            set => ChangeProperty(ref allowWordReport, value);
        }

        public bool ShowWordIndex
        {
            get => showWordIndex;
            set => ChangeProperty(ref showWordIndex, value);
        }

        public bool RequireTrackChanges
        {
            get => requireTrackChanges;
            set => ChangeProperty(ref requireTrackChanges, value);
        }

        public bool CitationAddCitationName
        {
            get => citationAddCitationName;
            set => ChangeProperty(ref citationAddCitationName, value);
        }

        public ItemKeySettingsViewModel ItemKeySettings
        {
            get => itemKeySettingsViewModel;
            set => ChangeProperty(ref itemKeySettingsViewModel, value);
        }

        public bool CitationAddAuthor
        {
            get => citationAddAuthor;
            set => ChangeProperty(ref citationAddAuthor, value);
        }

        public bool CitationAddTitle
        {
            get => citationAddTitle;
            set => ChangeProperty(ref citationAddTitle, value);
        }

        public bool CitationAddDate
        {
            get => citationAddDate;
            set => ChangeProperty(ref citationAddDate, value);
        }

        public bool CitationHide
        {
            get => citationHide;
            set => ChangeProperty(ref citationHide, value);
        }

        /// <summary>
        /// Citation detail options are editable only while citations are shown. OnPropertyChanged
        /// re-raises this when CitationHide changes.
        /// </summary>
        public bool CitationSettingsEnabled => !CitationHide;

        /// <summary>
        /// True only when citations are shown and a separator is wanted. CitationHide false with
        /// CitationUseSeparator true gives true, and CitationHide true or CitationUseSeparator
        /// false gives false.
        /// </summary>
        public bool CitationSeparatorEnabled => this.CitationSettingsEnabled && this.CitationUseSeparator;

        public bool CitationUseSeparator
        {
            get => citationUseSeparator;
            set => ChangeProperty(ref citationUseSeparator, value);
        }

        public string? CitationSeparator
        {
            get => citationSeparator;
            set => ChangeProperty(ref citationSeparator, value);
        }

        /// <summary>
        /// Holds a style display name, not the stored style name. SetCurrentInfo converts the
        /// stored name and falls back to the default linked style's display name.
        /// </summary>
        public string? CitationDefaultLinkStyleDefinition
        {
            get => citationDefaultLinkStyleDefinition;
            set => ChangeProperty(ref citationDefaultLinkStyleDefinition, value);
        }

        public string? CitationDefaultAttachmentStyleDefinition
        {
            get => citationDefaultAttachmentStyleDefinition;
            set => ChangeProperty(ref citationDefaultAttachmentStyleDefinition, value);
        }


        /// <summary>
        /// These four read straight from the provider and are null when no provider was given. Only
        /// LocalStyleDefinitions gets a forwarded change notice.
        /// </summary>
        public List<string>? LocalStyleDefinitions => citationStyleProvider?.LocalStyleDefinitions;

        public IDictionary<string, StyleDefinition>? LocalStyleDefinitionsDictionary => citationStyleProvider?.LocalStyleDefinitionsDictionary;

        public ICommand? ShowLinkedStyleDefinitionCommand => citationStyleProvider?.ShowLinkedStyleDefinitionCommand;

        public ICommand? ShowAttachedStyleDefinitionCommand => citationStyleProvider?.ShowAttachedStyleDefinitionCommand;


        public bool CitationHidePdfSaveAs
        {
            get => citationHidePdfSaveAs;
            set => ChangeProperty(ref citationHidePdfSaveAs, value);
        }

        public bool ReadOnly
        {
            get => readOnly;
            set => ChangeProperty(ref readOnly, value);
        }

        public bool LockSupportingDocuments
        {
            get => lockSupportingDocuments;
            set => ChangeProperty(ref lockSupportingDocuments, value);
        }

        public bool RestrictCitingSupportingDocuments
        {
            get => restrictCitingSupportingDocuments;
            set => ChangeProperty(ref restrictCitingSupportingDocuments, value);
        }

        /// <summary>
        /// Which of the three starting choices is active. Changing it toggles the template selector
        /// and the file picker and re-checks OK.
        /// </summary>
        public ReportStartingFile ReportStartingFile
        {
            get => reportStartingFile;
            set => ChangeProperty(ref reportStartingFile, value);
        }

        public bool ShowNewFileOptions
        {
            get => showNewFileOptions;
            set => ChangeProperty(ref showNewFileOptions, value);
        }

        public string InvestigationName
        {
            get => investigationName;
            set => ChangeProperty(ref investigationName, value);
        }

        public bool ShowTemplateSelector
        {
            get => showTemplateSelector;
            set => ChangeProperty(ref showTemplateSelector, value);
        }

        public bool ShowSelectStartingFile
        {
            get => showSelectStartingFile;
            set => ChangeProperty(ref showSelectStartingFile, value);
        }

        public bool AllowSelectStartingFile
        {
            get => allowSelectStartingFile;
            set => ChangeProperty(ref allowSelectStartingFile, value);
        }

        public bool AllowAddTemplateFile
        {
            get => allowAddTemplateFile;
            set => ChangeProperty(ref allowAddTemplateFile, value);
        }

        /// <summary>
        /// Path typed or picked for the StartingFile choice. It is set to empty whenever the file
        /// type changes, a template is selected, or validation fails.
        /// </summary>
        public string StartingTemplateFile
        {
            get => startingTemplateFile;
            set => ChangeProperty(ref startingTemplateFile, value);
        }

        public bool ShowCancelButton
        {
            get => showCancelButton;
            set => ChangeProperty(ref showCancelButton, value);
        }

        /// <summary>
        /// Set from the template tree selection handler. A non-null value clears any typed starting
        /// file.
        /// </summary>
        public FileTemplateViewModel SelectedTemplate
        {
            get => selectedTemplateViewModel;
            set => ChangeProperty(ref selectedTemplateViewModel, value);
        }

        public ReportTemplateManagementViewModel CitationTemplateReportTemplateManagement
        {
            get => citationTemplateReportTemplateManagementViewModel;
            set => ChangeProperty(ref citationTemplateReportTemplateManagementViewModel, value);
        }

        public ReportTemplateManagementViewModel SnippetReportTemplateManagement
        {
            get => snippetReportTemplateManagementViewModel;
            set => ChangeProperty(ref snippetReportTemplateManagementViewModel, value);
        }

        public CommonFileDialogFilter CommonFileDialogFilter
        {
            get => commonFileDialogFilter;
            set => ChangeProperty(ref commonFileDialogFilter, value);
        }

        /// <summary>
        /// False when the management view model is null, when its folder collection is null, or
        /// when that collection is empty. Both management handlers raise it again.
        /// </summary>
        public bool HasTemplatesDefined
        {
            get => CitationTemplateReportTemplateManagement?.ReportTemplateFolderViewModels?.Any() ?? false;
        }

        /// <summary>
        /// Drives OK's CanExecute. Blank needs nothing, StartingFile checks the typed path, and
        /// Template checks the selected template's path; any other value keeps OK disabled. For
        /// example, StartingFile with an empty path yields false without an alert, because the path
        /// check returns before opening anything.
        /// </summary>
        private bool EnableOKButton
        {
            get
            {
                switch (this.ReportStartingFile)
                {
                    case ReportStartingFile.Blank:
                        {
                            return true;
                        }
                    case ReportStartingFile.StartingFile:
                        {
                            // The path check shows an alert and clears StartingTemplateFile when
                            // the file does not load as a document.
                            return ValidTemplateFile(this.StartingTemplateFile);
                        }
                    case ReportStartingFile.Template:
                        {
                            return ValidTemplateFile(this.SelectedTemplate);
                        }
                    default:
                        {
                            return false;
                        }
                }
            }
        }
        /// <summary>
        /// Loads settings without a reference style, so the InvestigationReferenceStyle step is
        /// skipped.
        /// </summary>
        public void SetCurrentInfo(CitationReportFileData? citationReportFileData)
        {
            this.SetCurrentInfo(citationReportFileData, null);
        }

        public void SetCurrentInfo(CitationReportFileData? citationReportFileData, BibliographicReferenceStyleBase? bibliographicReferenceStyleBase)
        {
            // True only when data is given and it has at least one bibliographic source storage; a
            // null storage list counts as zero. This runs even for null data, so a null call
            // resets the flag to false.
            hasExistingSupportingDocuments = citationReportFileData != null && (citationReportFileData.BibliographicSourceStorages?.Count ?? 0) > 0;

            // With null data, every other property keeps its current value.
            if (citationReportFileData != null)
            {
                // PDF options go to the base class before the citation settings are copied.
                this.SetPdfDocumentInfo(citationReportFileData.PdfDocumentInfo);

                this.CitationAddCitationName = citationReportFileData.CitationAddCitationName;
                this.CitationAddAuthor = citationReportFileData.CitationAddAuthor;
                this.CitationAddTitle = citationReportFileData.CitationAddTitle;
                this.CitationAddDate = citationReportFileData.CitationAddDate;
                this.CitationHide = citationReportFileData.CitationHide;
                this.CitationUseSeparator = citationReportFileData.CitationUseSeperator;
                this.CitationSeparator = citationReportFileData.CitationSeperator;

                // Stored names become display names for the bound style lists. A null name stays
                // null and is replaced by the default style's display name, while a name not found
                // among the provider's definitions is kept as it is.
                var linkedStyleDefinitionsDisplayName = ConvertStyleNameToDisplayName(citationReportFileData.LinkedStyleDefinition);
                this.CitationDefaultLinkStyleDefinition = linkedStyleDefinitionsDisplayName ?? CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.DisplayName;
                var attachedStyleDefinitionsDisplayName = ConvertStyleNameToDisplayName(citationReportFileData.AttachedStyleDefinition);
                this.CitationDefaultAttachmentStyleDefinition = attachedStyleDefinitionsDisplayName ?? CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.DisplayName;


                // ShowWordIndex is left unchanged when the file data has no environment.
                if (citationReportFileData.CitationReportEnvironment != null)
                {
                    this.ShowWordIndex = citationReportFileData.CitationReportEnvironment.ShowWordIndex;
                }

                // Only an InvestigationReferenceStyle receives this instance as its
                // IInvestigationStyleSettings. Other styles and null are ignored.
                if (bibliographicReferenceStyleBase is InvestigationReferenceStyle investigationReferenceStyle)
                {
                    investigationReferenceStyle.SetStyleSettings(this);
                }
            }
        }

        /// <summary>
        /// Finds the first provider definition whose Name matches and returns its DisplayName. Null
        /// or empty input comes back unchanged, as does a name with no match, and so does every
        /// name when there is no provider or dictionary.
        /// </summary>
        private string? ConvertStyleNameToDisplayName(string? styleName)
        {
            if (string.IsNullOrEmpty(styleName))
            {
                return styleName;
            }

            // A linear scan over the values comparing Name, so the cost grows with the number of
            // definitions.
            StyleDefinition? styleDefinition = this.citationStyleProvider?.LocalStyleDefinitionsDictionary?.Values.FirstOrDefault(sd => sd.Name == styleName);
            if (styleDefinition is not null)
            {
                return styleDefinition.DisplayName;
            }
            return styleName;
        }

        private string? ConvertStyleDisplayNameToName(string? styleDisplayName)
        {
            if (string.IsNullOrEmpty(styleDisplayName))
            {
                return styleDisplayName;
            }

            if(this.citationStyleProvider?.LocalStyleDefinitionsDictionary?.TryGetValue(styleDisplayName, out StyleDefinition styleDefinition) ?? false)
            {
                return styleDefinition.Name;
            }
            return styleDisplayName;
        }

        /// <summary>
        /// Runs after the base notification and keeps dependent properties in step. Several
        /// branches set other properties, which re-enters this method; each such path stops because
        /// the re-entered branch finds nothing more to change.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(this.SelectedTemplate):
                    // A chosen template replaces a typed starting file. Clearing
                    // StartingTemplateFile re-enters with an empty path, which only re-raises
                    // EnableOKButton, so the two choices do not keep resetting each other.
                    if (this.SelectedTemplate != null)
                    {
                        this.StartingTemplateFile = string.Empty;
                        this.startingSelectedFileInfo = null;
                    }

                    this.RaisePropertyChanged(nameof(this.EnableOKButton));
                    break;
                case nameof(this.CitationTemplateReportTemplateManagement):
                    if (this.CitationTemplateReportTemplateManagement != null)
                    {
                        // Weak subscriptions keep the management view model from holding this one
                        // alive. OnPropertyChanging removes them from the instance held when a new
                        // one is about to be set.
                        WeakEventManager<ReportTemplateManagementViewModel, NotifyCollectionChangedEventArgs>.AddHandler(this.CitationTemplateReportTemplateManagement, nameof(ReportTemplateManagementViewModel.ReportTemplateFoldersCollectionChanged), CitationTemplateReportTemplateManagementReportTemplateFoldersCollectionChangedHandler);
                        // Raised at once so that template availability reflects the new instance's
                        // folders.
                        this.RaisePropertyChanged(nameof(this.HasTemplatesDefined));
                        WeakEventManager<ReportTemplateManagementViewModel, PropertyChangedEventArgs>.AddHandler(this.CitationTemplateReportTemplateManagement, nameof(ReportTemplateManagementViewModel.PropertyChanged), CitationTemplateReportTemplateManagementPropertyChangedHandler);
                    }

                    break;
                case nameof(this.StartingTemplateFile):
                    // An empty path skips validation, and only OK's state is re-raised.
                    if (!string.IsNullOrEmpty(this.StartingTemplateFile))
                    {
                        CitationFile citationFile = SolreTro.Windows.Reporting.CitationReport.CitationFile.GetCitationFile(this.CitationFileType);

                        // A typed or picked file replaces any selected template. The template
                        // branch does nothing more when its value is null.
                        this.SelectedTemplate = null;

                        // The allowed extensions depend on the file type. The extension is
                        // lower-cased first, so "Report.DOCX" is checked as ".docx".
                        if (!citationFile.AllowedTemplateExtension(Path.GetExtension(this.startingTemplateFile).ToLower()))
                        {
                            RadWindow.Alert(citationFile.FileWarningMessage);
                            // Clearing re-enters this branch with an empty path, which ends the
                            // recursion.
                            this.StartingTemplateFile = string.Empty;
                        }
                        else
                        {
                            // Kept so GetStartingFile can return this file later.
                            this.startingSelectedFileInfo = new FileInfo(this.StartingTemplateFile);
                        }
                    }

                    this.RaisePropertyChanged(nameof(this.EnableOKButton));
                    break;
                case nameof(this.ItemKeySettings):
                    if (this.ItemKeySettings != null)
                    {
                       // A strong subscription, unlike the weak ones above. OnPropertyChanging
                       // removes it before the property moves to another instance.
                       this.ItemKeySettings.PropertyChanged += this.ItemKeySettingsViewModel_PropertyChanged;
                    }

                    break;
                case nameof(this.ReportStartingFile):
                    // Blank hides both pickers, Template shows only the template selector, and
                    // StartingFile shows only the file picker; any other value leaves both flags
                    // as they are.
                    switch (this.ReportStartingFile)
                    {
                        case ReportStartingFile.Blank:
                            this.ShowTemplateSelector = false;
                            this.ShowSelectStartingFile = false;
                            break;
                        case ReportStartingFile.Template:
                            this.ShowTemplateSelector = true;
                            this.ShowSelectStartingFile = false;
                            break;
                        case ReportStartingFile.StartingFile:
                            this.ShowTemplateSelector = false;
                            this.ShowSelectStartingFile = true;
                            break;
                    }
                    this.RaisePropertyChanged(nameof(this.EnableOKButton));
                    break;
                case nameof(this.CitationFileType):
                    // Switching file type drops any typed starting file, because the allowed
                    // extensions depend on the type.
                    this.StartingTemplateFile = string.Empty;
                    switch (this.CitationFileType)
                    {
                        case CitationFileType.LinkedReport:
                            this.AllowBlankStartingFile = true;
                            this.AllowAddTemplateFile = true;
                            this.ShowStartingFileOption = true;
                            break;
                        case CitationFileType.Snippet:
                            this.AllowAddTemplateFile = false;
                            this.AllowBlankStartingFile = false;
                            this.ShowStartingFileOption = false;
                            // A snippet cannot start blank or from an added template, so the
                            // starting choice is forced to StartingFile, which in turn shows the
                            // file picker.
                            this.ReportStartingFile = ReportStartingFile.StartingFile;
                            break;
                    }
                    break;
                case nameof(this.AllowWordReport):
                case nameof(this.AllowPdfReport):
                    // The file type choice is shown only when both report kinds are allowed. Word
                    // true with PDF true shows it, and any other combination hides it.
                    if (this.AllowWordReport && this.AllowPdfReport)
                    {
                        this.ShowFileTypeOption = true;
                    }
                    else
                    {
                        this.ShowFileTypeOption = false;
                    }
                    break;
                case nameof(this.CitationHide):
                    // Both computed flags read CitationHide, so both are re-raised.
                    this.RaisePropertyChanged(nameof(this.CitationSettingsEnabled));
                    this.RaisePropertyChanged(nameof(this.CitationSeparatorEnabled));
                    break;
                case nameof(this.CitationUseSeparator):
                    this.RaisePropertyChanged(nameof(this.CitationSeparatorEnabled));
                    break;
                default:
                    break;
            }
        }

        private void CitationTemplateReportTemplateManagementReportTemplateFoldersCollectionChangedHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or reset in the template folders may change whether templates exist.
            this.RaisePropertyChanged(nameof(this.HasTemplatesDefined));
        }

        private void CitationTemplateReportTemplateManagementPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // nameof yields only the member's simple name, and that name is compared against
                // the raised PropertyName.
                case nameof(this.CitationTemplateReportTemplateManagement.ReportTemplateFolderViewModels):
                    this.RaisePropertyChanged(nameof(this.HasTemplatesDefined));
                    break;
                case nameof(this.CitationTemplateReportTemplateManagement.ReportTemplateTreeItemSelected):
                    // A tree selection becomes the selected template. An item without a
                    // FileTemplateViewModel, or no item at all, gives null, which clears the
                    // selection without touching StartingTemplateFile.
                    this.SelectedTemplate = this.CitationTemplateReportTemplateManagement?.ReportTemplateTreeItemSelected?.FileTemplateViewModel;
                    break;
            }
        }

        private void CitationStyleProviderPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            // Only LocalStyleDefinitions changes are forwarded, under the same property name on
            // both sides.
            if (e.PropertyName == nameof(this.LocalStyleDefinitions))
            {
                this.RaisePropertyChanged(nameof(this.LocalStyleDefinitions));
            }
        }

        /// <summary>
        /// Unhooks handlers from the objects the properties hold when this is called. If the base
        /// override returns true, true is returned at once and nothing here is unhooked; otherwise
        /// false is returned after the switch.
        /// </summary>
        protected override bool OnPropertyChanging(string propertyName)
        {
            if (base.OnPropertyChanging(propertyName))
            {
                return true;
            }

            switch (propertyName)
            {
                case nameof(this.ItemKeySettings):
                    if (this.ItemKeySettings != null)
                    {
                        this.ItemKeySettings.PropertyChanged -= this.ItemKeySettingsViewModel_PropertyChanged;
                    }

                    break;
                case nameof(this.CitationTemplateReportTemplateManagement):
                    if (this.CitationTemplateReportTemplateManagement != null)
                    {
                        WeakEventManager<ReportTemplateManagementViewModel, NotifyCollectionChangedEventArgs>.RemoveHandler(this.CitationTemplateReportTemplateManagement, nameof(ReportTemplateManagementViewModel.ReportTemplateFoldersCollectionChanged), CitationTemplateReportTemplateManagementReportTemplateFoldersCollectionChangedHandler);
                        WeakEventManager<ReportTemplateManagementViewModel, PropertyChangedEventArgs>.RemoveHandler(this.CitationTemplateReportTemplateManagement, nameof(ReportTemplateManagementViewModel.PropertyChanged), CitationTemplateReportTemplateManagementPropertyChangedHandler);
                    }

                    break;
            }

            return false;
        }

        /// <summary>
        /// Triggered when <see cref="ItemKeySettings"/> property values change.
        /// </summary>
        private void ItemKeySettingsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // support change notification in binding that an item within ItemKeySettings changed.
            this.RaisePropertyChanged(nameof(this.ItemKeySettings));
        }
        /// <summary>
        /// A template wins over a picked file, so with both set the template's full path is
        /// returned. A picked file is returned only if it still exists at call time; otherwise the
        /// result is null, which also covers the blank choice.
        /// </summary>
        public string? GetStartingFile()
        {
            if (this.SelectedTemplate != null)
            {
                return this.SelectedTemplate.FileInfo.FullName;
            }

            if (this.startingSelectedFileInfo != null && this.startingSelectedFileInfo.Exists)
            {
                return this.startingSelectedFileInfo.FullName;
            }

            return null;
        }

        /// <summary>
        /// Acts only when picking a starting file is allowed. A chosen file that exists sets
        /// startingSelectedFileInfo and StartingTemplateFile, which re-validates the extension and
        /// may clear the path again, and then the selected template is cleared.
        /// </summary>
        public bool SelectFile()
        {
            if (this.AllowSelectStartingFile)
            {
                var file = this.SelectWordFile();
                if (file != null && file.Exists)
                {
                    this.startingSelectedFileInfo = file;
                    this.StartingTemplateFile = file.FullName;
                    this.SelectedTemplate = null;
                }
            }

            return false;
        }

        /// <summary>
        /// Opens the item key dialog centred on the main window. When the dialog's DataContext is
        /// the expected view model, it receives this instance's ItemKeySettings; otherwise the
        /// dialog opens without a source.
        /// </summary>
        private void ChangeItemKeySettingsCommandCommandHandler(object obj)
        {
            ItemKeySettingsDialog itemKeyDialog = new ItemKeySettingsDialog();
            itemKeyDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            itemKeyDialog.Owner = Application.Current?.MainWindow;
            ItemKeySettingsDialogViewModel? itemKeyDialogViewModel = itemKeyDialog.DataContext as ItemKeySettingsDialogViewModel;
            if (itemKeyDialogViewModel != null)
            {
                if (this.ItemKeySettings == null)
                {
                    // Created on first use with four digits, starting at 1.
                    this.ItemKeySettings = new ItemKeySettingsViewModel() { NumberOfDigits = 4 , StartingNumber = 1 };
                }

                // Without a prefix, the digit count is reset to 4. A blank prefix with 6 digits
                // becomes 4 digits, while prefix "A" with 6 digits is kept.
                if (String.IsNullOrWhiteSpace(this.ItemKeySettings.Prefix)
                    && this.ItemKeySettings.NumberOfDigits != 4)
                {
                    this.ItemKeySettings.NumberOfDigits = 4;
                }
                // The same instance is passed, so edits in the dialog land directly on
                // ItemKeySettings, and its PropertyChanged handler re-raises ItemKeySettings for
                // bindings.
                itemKeyDialogViewModel.ItemSource = this.ItemKeySettings;
                itemKeyDialogViewModel.HasExistingSupportingDocuments = hasExistingSupportingDocuments;
            }

            // ShowDialog blocks until the dialog closes, and its result is not read.
            itemKeyDialog.ShowDialog();
        }

        private void OKCommandCommandHandler(object obj)
        {
            // DialogResult is set before closing, so anything reacting to the close already sees
            // true. Without a RadWindow parameter, only DialogResult changes.
            this.DialogResult = true;
            if(obj is RadWindow radWindow)
            {
                radWindow.Close();
            }    
        }
        private void CancelCommandCommandHandler(object obj)
        {
            // Mirrors OK, with false.
            this.DialogResult = false;
            if (obj is RadWindow radWindow)
            {
                radWindow.Close();
            }
        }
        private void SelectDocumentCommandCommandHandler(object obj)
        {
            // The result of SelectFile is discarded.
            SelectFile();
        }

        private FileInfo? SelectWordFile()
        {
            // Returns null when the user cancels. The filter offers only .docx files, and the
            // dialog is owned by the application's main window.
            var dialog = new OpenFileDialog();
            dialog.Filter = "Word Document (.docx)|*.docx";

            if (dialog.ShowDialog(Application.Current.MainWindow) == true)
            {
                return new FileInfo(dialog.FileName);
            }

            return null;
        }

        private string LocalTemplateStorageFileLocation
        {
            get
            {
                if (string.IsNullOrEmpty(this.storagePath))
                {
                    string localReportOptionsStorageFileLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        "solreTro",
                        this.applicationName,
                        "Templates");
                    if (!Directory.Exists(localReportOptionsStorageFileLocation))
                    {
                        _ = Directory.CreateDirectory(localReportOptionsStorageFileLocation);
                    }
                    this.storagePath = localReportOptionsStorageFileLocation;
                }
                return this.storagePath;
            }
        }
        private bool ValidTemplateFile(FileTemplateViewModel? fileTemplateViewModel)
        {
            // A null template is invalid; otherwise its FilePath goes through the same path check.
            if (fileTemplateViewModel == null)
            {
                return false;
            }
            return ValidTemplateFile(fileTemplateViewModel.FilePath);
        }

        private bool ValidTemplateFile(string? templateFilePath)
        {
            // Blank or whitespace paths fail without an alert.
            if (string.IsNullOrWhiteSpace(templateFilePath))
            {
                return false;
            }
            // Any other path is loaded through ValidRadDocument. On failure an alert is shown and
            // StartingTemplateFile is cleared, even when the path came from a selected template.
            bool validRadDocument = new FileInfo(templateFilePath).ValidRadDocument();
            if (!validRadDocument)
            {
                Dialogs.WrappedRadWindow.Alert(Resources.SelectedFileIsNotFormattedCorrectlyText);
                this.StartingTemplateFile = string.Empty;
            }
            return validRadDocument;
        }

        private string LocalReportOptionsStorageFileLocation
        {
            get
            {
                if (string.IsNullOrEmpty(this.storagePath))
                {
                    string localReportOptionsStorageFileLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        "solreTro",
                        this.applicationName,
                        "ReportOptions");
                    if (!Directory.Exists(localReportOptionsStorageFileLocation))
                    {
                        _ = Directory.CreateDirectory(localReportOptionsStorageFileLocation);
                    }
                    this.storagePath = localReportOptionsStorageFileLocation;
                }
                return this.storagePath;
            }
        }
    }
}

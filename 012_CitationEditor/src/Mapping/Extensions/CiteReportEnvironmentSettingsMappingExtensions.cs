/*
 * Copies environment settings between the stored settings DTO and the editor's settings view model
 * in both directions. ToViewModel sets public properties and rebuilds RecentFiles and ApiKeys as
 * ObservableCollections through MapTo. It writes six AI and startup logging values straight into
 * private fields by reflection, makes sure UserViewModel and its Identity exist, and converts the
 * two report template managers with their own ToViewModel. ToDto reads the same six values back
 * through public properties, turns collections into lists and takes IdentityBase from
 * UserViewModel.Identity. In ToViewModel, a null collection or sub-object on the DTO leaves the
 * view model's own value in place, and null input yields null in both methods.
 */
using System.Collections.ObjectModel;
using System.Linq;
using SolreTro.DataTypes.Mapping;
using SolreTro.Windows.Reporting.Mapping.Extensions;

namespace CitationEditor.Mapping.Extensions
{
    /// <summary>
    /// Manual mapping extensions for complex CiteReportEnvironmentSettings types.
    /// </summary>
    public static class CiteReportEnvironmentSettingsMappingExtensions
    {
        /// <summary>
        /// Scalar values are assigned unconditionally, even when null, while collections and
        /// sub-objects are only assigned when the DTO has them.
        /// </summary>
        public static ViewModels.CiteReportEnvironmentSettingsViewModel? ToViewModel(this Dto.CiteReportEnvironmentSettings? source)
        {
            if (source == null)
                return null;

            var viewModel = new ViewModels.CiteReportEnvironmentSettingsViewModel
            {
                ShowFormattingSymbols = source.ShowFormattingSymbols,
                ShowDocumentRuler = source.ShowDocumentRuler,
                FontSizeDefault = source.FontSizeDefault,
                FontDefault = source.FontDefault,
                FontWeightDefault = source.FontWeightDefault,
                LogoFilePath = source.LogoFilePath
            };

            // Set base class properties
            viewModel.Id = source.Id;

            // Set other base properties
            viewModel.EnvironmentVersion = source.EnvironmentVersion;
            // These copies run through the public setters, so any logic in those setters runs for
            // each value, unlike the reflection writes further down.
            viewModel.RibbonMenuCollapsed = source.RibbonMenuCollapsed;
            viewModel.IsPasteOptionsPopupEnabled = source.IsPasteOptionsPopupEnabled;
            viewModel.CloseImportDialogWhenComplete = source.CloseImportDialogWhenComplete;
            viewModel.RunBackUps = source.RunBackUps;
            viewModel.BackupTime = source.BackupTime;
            viewModel.ShowReportNavigation = source.ShowReportNavigation;
            viewModel.ShowFormatInspector = source.ShowFormatInspector;
            viewModel.ShowReportsManager = source.ShowReportsManager;
            viewModel.HideIntroductionVideo = source.HideIntroductionVideo;
            viewModel.HideCommentAlertWindow = source.HideCommentAlertWindow;
            // Diagnostics & logging
            viewModel.EnableReportLoadLogging = source.EnableReportLoadLogging;
            viewModel.EnableReportSaveLogging = source.EnableReportSaveLogging;
            viewModel.MaskDiagnosticsPaths = source.MaskDiagnosticsPaths;
            viewModel.EnableVerboseDiagnostics = source.EnableVerboseDiagnostics;
            viewModel.OpenReportsReadOnly = source.OpenReportsReadOnly;
            viewModel.CitationAddCitationName = source.CitationAddCitationName;
            viewModel.CitationAddAuthor = source.CitationAddAuthor;
            viewModel.CitationAddTitle = source.CitationAddTitle;
            viewModel.CitationAddDate = source.CitationAddDate;
            viewModel.CitationUseSeperator = source.CitationUseSeperator;
            // The separator text is copied whether or not CitationUseSeperator is set.
            viewModel.CitationSeperator = source.CitationSeperator;
            viewModel.CitationDefaultLinkStyleDefinition = source.CitationDefaultLinkStyleDefinition;
            viewModel.CitationDefaultAttachmentStyleDefinition = source.CitationDefaultAttachmentStyleDefinition;
            // Provider and model go through properties here, while the chosen operation is written
            // into a private field below.
            viewModel.PreferredAIProvider = source.PreferredAIProvider;
            viewModel.PreferredAIModel = source.PreferredAIModel;
            viewModel.UserGroup = source.UserGroup;
            viewModel.UserName = source.UserName;
            // User group, name and email are kept as plain values alongside UserViewModel; nothing
            // here keeps the two in step.
            viewModel.UserEmail = source.UserEmail;

            // Handle complex collection types
            if (source.RecentFiles != null)
            {
                // Convert List<OpenedFile> to ObservableCollection<OpenedFileViewModel>
                viewModel.RecentFiles = new ObservableCollection<SolreTro.Windows.Word.ViewModels.OpenedFileViewModel>(
                    source.RecentFiles.Select(item => item.MapTo<SolreTro.Windows.Word.ViewModels.OpenedFileViewModel>()));
            }

            // Handle private fields using reflection
            var viewModelType = typeof(ViewModels.CiteReportEnvironmentSettingsViewModel);
            
            // The field is looked up by name at run time. If no private instance field with this
            // name exists, GetField returns null, the null-conditional call skips the write, and
            // the view model keeps its default for that value. Writing the field directly also
            // bypasses the matching property setter.
            var customInstructionFileField = viewModelType.GetField("customInstructionFile", 
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // SetValue throws an ArgumentException when the DTO value cannot be converted to the
            // field's type, so the DTO and view model types for these six values must stay
            // compatible.
            customInstructionFileField?.SetValue(viewModel, source.CustomInstructionFile);
            
            var preferredAIOperationField = viewModelType.GetField("preferredAIOperation", 
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            preferredAIOperationField?.SetValue(viewModel, source.PreferredAIOperation);
            
            var showAIProgressField = viewModelType.GetField("showAIProgress", 
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            showAIProgressField?.SetValue(viewModel, source.ShowAIProgress);
            
            var autoReplaceWithAIField = viewModelType.GetField("autoReplaceWithAI", 
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            autoReplaceWithAIField?.SetValue(viewModel, source.AutoReplaceWithAI);

            var enableStartupLoggingField = viewModelType.GetField("enableStartupLogging", 
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Same name-based lookup as above; without BindingFlags.IgnoreCase, the string passed
            // to GetField must match the view model's field name exactly, including case.
            enableStartupLoggingField?.SetValue(viewModel, source.EnableStartupLogging);

            var startupLoggingLevelField = viewModelType.GetField("startupLoggingLevel", 
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            startupLoggingLevelField?.SetValue(viewModel, source.StartupLoggingLevel);

            // Ensure a UserViewModel exists
            if (viewModel.UserViewModel == null)
            {
                // Creating a default user here means the Identity assignments below can
                // dereference UserViewModel without a null check.
                viewModel.UserViewModel = SolreTro.Platform.ViewModel.UserViewModel.CreateWithDefaults();
            }

            // Set Identity from source IdentityBase if available
            if (source.IdentityBase != null)
            {
                // A DTO identity replaces any identity the view model already had.
                viewModel.UserViewModel.Identity = source.IdentityBase.MapTo<SolreTro.Platform.ViewModel.IdentityBaseViewModel>();
            }
            else if (viewModel.UserViewModel.Identity == null)
            {
                // Ensure Identity is never null even if source is null
                viewModel.UserViewModel.Identity = SolreTro.Platform.ViewModel.IdentityBaseViewModel.CreateWithDefaults();
            }

            // Map report template repositories
            if (source.ReportTemplateManagementCitation != null)
            {
                // Converted by the report template management ToViewModel extension; with no DTO
                // value, the view model's current manager is left as is.
                viewModel.ReportTemplateManagementViewModelCitation = source.ReportTemplateManagementCitation.ToViewModel();
            }

            if (source.ReportTemplateManagementSnippets != null)
            {
                viewModel.ReportTemplateManagementViewModelSnippets = source.ReportTemplateManagementSnippets.ToViewModel();
            }

            // Map API keys
            if (source.ApiKeys != null)
            {
                // API keys are rebuilt into a new ObservableCollection, replacing rather than
                // merging with any keys the view model held.
                viewModel.ApiKeys = new ObservableCollection<SolreTro.DataTypes.ViewModel.ApiKeyViewModel>(
                    source.ApiKeys.Select(ak => ak.MapTo<SolreTro.DataTypes.ViewModel.ApiKeyViewModel>()));
            }

            // By this point, Identity was mapped from the DTO, was already present, or was created
            // with defaults.
            return viewModel;
        }

        /// <summary>
        /// Returns null for null input; builds a new DTO, so anything not assigned below keeps the
        /// DTO's default.
        /// </summary>
        public static Dto.CiteReportEnvironmentSettings? ToDto(this ViewModels.CiteReportEnvironmentSettingsViewModel? source)
        {
            if (source == null)
                return null;

            // The six values written by reflection in ToViewModel are read here through public
            // properties, so they come back in a round trip only if those getters read the same
            // fields.
            var dto = new Dto.CiteReportEnvironmentSettings
            {
                ShowFormattingSymbols = source.ShowFormattingSymbols,
                ShowDocumentRuler = source.ShowDocumentRuler,
                FontSizeDefault = source.FontSizeDefault,
                FontDefault = source.FontDefault,
                FontWeightDefault = source.FontWeightDefault,
                LogoFilePath = source.LogoFilePath,
                Id = source.Id,
                EnvironmentVersion = source.EnvironmentVersion,
                RibbonMenuCollapsed = source.RibbonMenuCollapsed,
                IsPasteOptionsPopupEnabled = source.IsPasteOptionsPopupEnabled,
                CloseImportDialogWhenComplete = source.CloseImportDialogWhenComplete,
                RunBackUps = source.RunBackUps,
                BackupTime = source.BackupTime,
                ShowReportNavigation = source.ShowReportNavigation,
                ShowFormatInspector = source.ShowFormatInspector,
                ShowReportsManager = source.ShowReportsManager,
                HideIntroductionVideo = source.HideIntroductionVideo,
                HideCommentAlertWindow = source.HideCommentAlertWindow,
                EnableReportLoadLogging = source.EnableReportLoadLogging,
                EnableReportSaveLogging = source.EnableReportSaveLogging,
                MaskDiagnosticsPaths = source.MaskDiagnosticsPaths,
                EnableVerboseDiagnostics = source.EnableVerboseDiagnostics,
                OpenReportsReadOnly = source.OpenReportsReadOnly,
                CitationAddCitationName = source.CitationAddCitationName,
                CitationAddAuthor = source.CitationAddAuthor,
                CitationAddTitle = source.CitationAddTitle,
                CitationAddDate = source.CitationAddDate,
                CitationUseSeperator = source.CitationUseSeperator,
                CitationSeperator = source.CitationSeperator,
                CitationDefaultLinkStyleDefinition = source.CitationDefaultLinkStyleDefinition,
                CitationDefaultAttachmentStyleDefinition = source.CitationDefaultAttachmentStyleDefinition,
                CustomInstructionFile = source.CustomInstructionFile,
                PreferredAIProvider = source.PreferredAIProvider,
                PreferredAIModel = source.PreferredAIModel,
                PreferredAIOperation = source.PreferredAIOperation,
                ShowAIProgress = source.ShowAIProgress,
                AutoReplaceWithAI = source.AutoReplaceWithAI,
                EnableStartupLogging = source.EnableStartupLogging,
                StartupLoggingLevel = source.StartupLoggingLevel,
                UserGroup = source.UserGroup,
                UserName = source.UserName,
                UserEmail = source.UserEmail
            };

            // A null RecentFiles list stays null; the null-forgiving operator only silences the
            // compiler, so a null result from MapTo would still be stored in the list.
            dto.RecentFiles = source.RecentFiles?.Select(item => item.MapTo<SolreTro.Windows.Word.Dto.OpenedFile>()!).ToList();

            // Handle IdentityBase from UserViewModel
            if (source.UserViewModel?.Identity != null)
            {
                // With no user or identity on the view model, IdentityBase keeps the DTO's
                // default.
                dto.IdentityBase = source.UserViewModel.Identity.MapTo<SolreTro.Platform.Dto.IdentityBase>();
            }

            // Map report template repositories
            if (source.ReportTemplateManagementViewModelCitation != null)
            {
                // Each template manager is converted only when present, through its own ToDto
                // extension.
                dto.ReportTemplateManagementCitation = source.ReportTemplateManagementViewModelCitation.ToDto();
            }

            if (source.ReportTemplateManagementViewModelSnippets != null)
            {
                dto.ReportTemplateManagementSnippets = source.ReportTemplateManagementViewModelSnippets.ToDto();
            }

            // Map API keys
            if (source.ApiKeys != null)
            {
                // ApiKeys becomes a new list of mapped keys; as with RecentFiles, a null MapTo
                // result would be kept as a null entry.
                dto.ApiKeys = source.ApiKeys.Select(ak => ak.MapTo<SolreTro.DataTypes.Dto.ApiKey>()!).ToList();
            }

            return dto;
        }
    }
}

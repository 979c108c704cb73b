/*
 * Coordinates the life of a citation report package for the main window: creating, opening,
 * saving, exporting and backing up the document held by MainWindowViewModel. Saves of the loaded
 * file go through SaveLoadedFile. It merges overlapping requests and shares a one-permit semaphore
 * with backups and export-settings writes, so those three never run at once. Exports chosen in a
 * save dialog and timed backups run on two BackgroundWorker instances, whose handlers publish
 * start and complete events through the event aggregator. A thread-pool timer drives the backups,
 * while TrySetDocumentChanged and ResetDirtyState keep the dirty flag, the initial-document flag
 * and a per-report document cache in step.
 */
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.IO;
using SolreTro.IO.Diagnostics;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.RadDocumentPdfExport;
using SolreTro.Reports.Dto;
using SolreTro.Reports.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Windows;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.FormatProviders;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.BibliographicReferences;
using SolreTro.Windows.Word.BibliographicReferenceStyles;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.ComponentModel;
using CitationEditor.EventArguments;
using CitationEditor.Mapping.Extensions;
using CitationEditor.Properties;
using CitationEditor.Utilities;
using CitationEditor.ViewModels;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using SolreTro.Windows.Word.Dto;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model;
using System.ComponentModel;
using SolreTro.Messaging;
using SolreTro.Documents.Pdf;

namespace CitationEditor.Helpers
{
	/// <summary>
	/// Each instance holds the mutex for the opened path, the open package handle and the cached
	/// format provider; ReleaseCitationReportFileHandles frees all three together.
	/// </summary>
	public class CiteReportUtility
	{
		/// <summary>
		/// Extension without a dot; SaveFile compares its parameter against it to choose the
		/// package Save As branch.
		/// </summary>
		public const string CitExt = "cit";
		/// <summary>
		/// Used as the export parameter when nothing is loaded, and as the extension whose provider
		/// writes non-package files in SaveLoadedFileCore.
		/// </summary>
		public const string wordExt = "xaml";
		/// <summary>
		/// Pseudo-extension that selects the linked PDF export; SaveFile puts "pdf" in the dialog
		/// filter in its place.
		/// </summary>
		public const string linkedReportExt = "linkedpdf";
		/// <summary>
		/// Static, so every instance in the process shares one session folder, which
		/// GetDefaultDocumentPath creates on first use.
		/// </summary>
		static string tempFileFolder;
		private readonly IJsonTypeInfoResolver jsonTypeInfoResolver;
		/// <summary>
		/// Backup interval in minutes; BackupTimeConverted turns it into timer milliseconds.
		/// </summary>
		public int BackupTime { get; set; } = 5;
		public bool RunBackups { get; set; } = true;
		private readonly ILinkBuilder linkBuilder;
		private readonly IGenericProvider<IMapper> mapperProvider;
		private readonly ISaveDiagnosticsUtility saveDiagnosticsUtility;
		private readonly IReportSaveAuditRecorder reportSaveAuditRecorder;
		private readonly ISaveChangesDialogService saveChangesDialogService;
		/// <summary>
		/// Named mutex held for the currently open path; RegisterFileOpen sets it and
		/// CloseOpenedFile releases it.
		/// </summary>
		private Mutex fileMutex;
		private readonly IEventAggregator eventAggregator;
		/// <summary>
		/// Last report step received from the save worker; plain worker progress rewrites the text
		/// of this step.
		/// </summary>
		private ReportProgress reportProgressCurrent;
		private string backgroundWorkerMessage = string.Empty;

		/// <summary>
		/// Runs the exports chosen in SaveFile, and also saves of the loaded file when it is
		/// started with a null argument.
		/// </summary>
		private BackgroundWorker SaveFileBackgroundWorker = new BackgroundWorker();
		/// <summary>
		/// Runs timed backups; BackupFile starts it only while it is idle, because RunWorkerAsync
		/// throws while a run is in progress.
		/// </summary>
		private BackgroundWorker BackupFileBackgroundWorker = new BackgroundWorker();

		private CitationEditor.ViewModels.MainWindowViewModel mainWindowViewModel;
		/// <summary>
		/// One style instance is shared by every document this class prepares, so setting its
		/// options affects all of them.
		/// </summary>
		private InvestigationReferenceStyle investigationRefereceStyle;
		/// <summary>
		/// A System.Threading.Timer, so ExecuteBackupTimer runs on a thread-pool thread and not on
		/// the UI thread.
		/// </summary>
		private Timer backupTimer;
		private CitationReportFile citationReportFile;
		private CitationReportFileData citationReportFileData;
		private CitationDocumentFormatProvider cachedFormatProvider;
		/// <summary>
		/// Dirty flag. It is written only through TrySetDocumentChanged, ResetDirtyState, the Don't
		/// Save choice and the first-check paths of the pending-changes methods.
		/// </summary>
		private bool documentChanged = false;
		/// <summary>
		/// True for a freshly created document until its first change or check; while it is set,
		/// CheckPendingChanges reports nothing to save.
		/// </summary>
		private bool isInitialDocument = true;
		/// <summary>
		/// Templates handed in before a new document exists: ApplyNewDocumentDefaults consumes the
		/// first one, and ConsumePendingStartupAdditionalTemplatePaths hands out the rest.
		/// </summary>
		private string pendingStartupStartingTemplatePath;
		private List<string> pendingStartupAdditionalTemplatePaths = new List<string>();
		/// <summary>
		/// Progress window of the latest linked PDF export. It stays set after the export, so later
		/// progress and completion handlers still find it.
		/// </summary>
		private LinkedPDFReportProgressWindow linkedPDFReportProgressWindow;
		private LinkedPDFDetailProgressUpdateViewModel linkedPDFDetailProgressUpdateViewModel;
		/// <summary>
		/// Options of the linked PDF export in flight; the save worker's completion handler clears
		/// it.
		/// </summary>
		private LinkedReportSaveOptionsViewModel activeLinkedReportSaveOptions;

		/// <summary>
		/// Report documents keyed by report GUID. The active report's entry is dropped on every
		/// change and after each successful package save.
		/// </summary>
		private readonly Dictionary<Guid, RadDocument> reportDocumentCache = new Dictionary<Guid, RadDocument>();
		/// <summary>
		/// Guards saveLoadedFileBusy and saveLoadedFilePending.
		/// </summary>
		private readonly object saveLoadedFileCoalesceLock = new object();
		/// <summary>
		/// One permit. SaveLoadedFile waits for it, while BackupLoadedFile and
		/// PersistLinkedReportExportSettingsCore only try to take it and back off when a save holds
		/// it.
		/// </summary>
		private readonly SemaphoreSlim documentExportSerialization = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Re-entrancy guard for EnsureCustomStylesInDocumentForLoadedFile.
		/// </summary>
		private bool isEnsuringCustomStyles;
		/// <summary>
		/// One-shot flag: the next call to EnsureCustomStylesInDocumentForLoadedFile clears it and
		/// returns, because the styles were ensured just before.
		/// </summary>
		private bool skipEnsureCustomStylesOnNextDocumentLoaded;
		/// <summary>
		/// Set by RequestLiveLinkPropagation and cleared by the next package save.
		/// </summary>
		private bool liveLinkPropagationPending;
		private bool saveLoadedFileBusy;
		private bool saveLoadedFilePending;
		/// <summary>
		/// Debounce timer for export-settings writes requested off the UI thread; the pending flag
		/// below records whether a write is still owed when it fires.
		/// </summary>
		private System.Windows.Threading.DispatcherTimer linkedReportExportSettingsPersistTimer;
		private bool linkedReportExportSettingsPersistPending;

		/// <summary>
		/// Result that SaveLoadedFileCore records and maps to exactly one diagnostics call in its
		/// finally block; Unknown means no branch set a result.
		/// </summary>
		private enum SaveDiagnosticsOutcome
		{
			Unknown,
			Success,
			Failure,
			Skipped
		}

		/// <summary>
		/// Converts minutes to milliseconds. The default of 5 gives 5 × 60 × 1000 = 300000 ms, used
		/// both as the first due time and as the period.
		/// </summary>
		private int BackupTimeConverted => BackupTime * 60 * 1000;

		/// <summary>
		/// Three dependencies and a bibliographic sources view model on the main window view model
		/// are required. The diagnostics utility and the audit recorder may be null, and a missing
		/// dialog service falls back to the default RadWindow one.
		/// </summary>
		public CiteReportUtility(
			CitationEditor.ViewModels.MainWindowViewModel mainWindowViewModel,
			ILinkBuilder linkBuilder,
			IGenericProvider<IMapper> mapperProvider,
			IJsonTypeInfoResolver jsonTypeInfoResolver,
			ISaveDiagnosticsUtility saveDiagnosticsUtility,
			IReportSaveAuditRecorder reportSaveAuditRecorder = null,
			ISaveChangesDialogService saveChangesDialogService = null)
		{
			this.jsonTypeInfoResolver = jsonTypeInfoResolver ?? throw new ArgumentNullException(nameof(jsonTypeInfoResolver));
			this.linkBuilder = linkBuilder ?? throw new ArgumentNullException(nameof(linkBuilder));
			this.mapperProvider = mapperProvider ?? throw new ArgumentNullException(nameof(mapperProvider));
			this.saveDiagnosticsUtility = saveDiagnosticsUtility;
			this.reportSaveAuditRecorder = reportSaveAuditRecorder;
			this.saveChangesDialogService = saveChangesDialogService ?? RadWindowSaveChangesDialogService.Default;
			this.mainWindowViewModel = mainWindowViewModel ?? throw new ArgumentNullException(nameof(mainWindowViewModel));
			if (this.mainWindowViewModel.BibliographicSourcesViewModel == null)
			{
				throw new ArgumentNullException(nameof(this.mainWindowViewModel.BibliographicSourcesViewModel));
			}
			investigationRefereceStyle = new InvestigationReferenceStyle { BibliographicSourcesViewModel = this.mainWindowViewModel.BibliographicSourcesViewModel };

			// Both workers share one ProgressChanged handler, and both report progress so an
			// export provider can feed the progress window.
			SaveFileBackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_SaveFile);
			SaveFileBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerSaveFile_RunWorkerCompleted);
			SaveFileBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(FileBackgroundWorker_ProgressChanged);
			SaveFileBackgroundWorker.WorkerReportsProgress = true;

			BackupFileBackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_BackupFile);
			BackupFileBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerBackupFile_RunWorkerCompleted);
			BackupFileBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(FileBackgroundWorker_ProgressChanged);
			BackupFileBackgroundWorker.WorkerReportsProgress = true;

			// Without environment settings, backups are switched off and BackupTime keeps its
			// default. The timer below still starts, but BackupFile checks RunBackups on every
			// tick.
			if (mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel != null)
			{
				BackupTime = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.BackupTime;
				this.RunBackups = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.RunBackUps;
			}
			else
			{
				RunBackups = false;
			}

			// The first tick comes after one interval and then one every interval;
			// ExecuteBackupTimer stops the timer while it works.
			backupTimer = new Timer(ExecuteBackupTimer, null, BackupTimeConverted, BackupTimeConverted);
			// Null when no container is configured; every publish below uses ?. and is then
			// skipped.
			eventAggregator = DependencyContainerBootstrapper.DependencyContainer?.Resolve<IEventAggregator>();
		}

		/// <summary>
		/// Maps a missing file data object or an empty GUID to null, so diagnostics and audits get
		/// no id rather than Guid.Empty.
		/// </summary>
		private Guid? GetCurrentReportGuid()
		{
			Guid reportId = CitationReportFileData?.FileGuid ?? Guid.Empty;
			return reportId == Guid.Empty ? null : reportId;
		}

		/// <summary>
		/// Trigger is the caller member name passed to SaveLoadedFileCore. The user id stays null
		/// when any link in the settings chain is missing.
		/// </summary>
		private ReportSaveAuditContext CreateSaveAuditContext(string filePath, Guid? reportGuid, string trigger, bool isAutoSave)
		{
			Guid? userId = mainWindowViewModel?.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.UserViewModel?.Id;
			return new ReportSaveAuditContext
			{
				Operation = "SaveLoadedFile",
				Trigger = trigger ?? "unknown",
				FilePath = filePath,
				ReportId = reportGuid,
				UserId = userId,
				IsAutoSave = isAutoSave
			};
		}

		/// <summary>
		/// Runs on a pool thread. Stopping first keeps a backup that runs longer than the interval
		/// from overlapping the next tick, and finally restarts a full interval even when
		/// BackupFile throws.
		/// </summary>
		private void ExecuteBackupTimer(object state)
		{
			try
			{
				StopBackupTimer();
				BackupFile();
			}
			finally
			{
				RestartBackupTimer();
			}
		}

		/// <summary>
		/// True only when the loaded name points at an existing file; a name whose file is not yet
		/// on disk reads false.
		/// </summary>
		public bool LoadedFile => File.Exists(mainWindowViewModel.LoadedFileName);

		public CitationReportFile CitationReportFile => citationReportFile;
		public CitationReportFileData CitationReportFileData => citationReportFileData;
		public string MainDocumentTempFile { get; set; }
		public CitationFileType CitationFileType { get; private set; }

		public bool DocumentChanged => documentChanged;

		public bool AllowWordFileOpen { get; set; }

		/// <summary>
		/// The first call in a session creates the session temp folder, as a side effect of
		/// GetDefaultDocumentPath.
		/// </summary>
		public bool IsNewDefaultFile => TestIsNewDefaultFilePath(mainWindowViewModel.LoadedFileName);

		/// <summary>
		/// Exact ordinal comparison with the session default path; null or empty is never the
		/// default file.
		/// </summary>
		public bool TestIsNewDefaultFilePath(string filePath)
		{
			if (string.IsNullOrEmpty(filePath))
				return false;

			return filePath.Equals(GetDefaultDocumentPath());
		}

		/// <summary>
		/// The path has the form &lt;temp&gt;/&lt;guid&gt;/&lt;NewFileText&gt;.cit. The folder is
		/// fixed for the process, so every call after the first returns the same string.
		/// </summary>
		private string GetDefaultDocumentPath()
		{
			// Create a unique temp folder per session to avoid cross-process conflicts
			if (string.IsNullOrEmpty(tempFileFolder))
			{
				// Cleanup runs before the new folder exists, so this session's own folder is never
				// a candidate.
				CleanupOldTempFolders();
				tempFileFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
				Directory.CreateDirectory(tempFileFolder);
			}

			return Path.Combine(tempFileFolder, Resources.NewFileText + ".cit");
		}

		private void CleanupOldTempFolders()
		{
			try
			{
				// Clean up old temp folders from previous sessions
				var tempDir = new DirectoryInfo(Path.GetTempPath());
				foreach (var dir in tempDir.GetDirectories())
				{
					// Check if directory name looks like a GUID and contains .cit files
					if (dir.Name.Length == 36 && Guid.TryParse(dir.Name, out _))
					{
						try
						{
							// Only delete if it contains .cit files (our temp folders)
							if (dir.GetFiles("*.cit", SearchOption.TopDirectoryOnly).Length > 0)
							{
								// The recursive delete removes the whole folder, including any
								// other files beside the matching .cit file.
								dir.Delete(recursive: true);
							}
						}
						catch
						{
							// Ignore errors - folder might be in use by another instance
						}
					}
				}
			}
			catch
			{
				// Ignore cleanup errors - not critical
			}
		}

		/// <summary>
		/// Only the data object is dropped; the package handle in citationReportFile stays open.
		/// </summary>
		public void ClearCitationReportFileData()
		{
			citationReportFileData = null;
		}

		/// <summary>
		/// Fresh file data whose linked and attached style definition names come from the
		/// environment settings. The built-in default names are used when a setting is empty or the
		/// settings are missing.
		/// </summary>
		public void NewCitationReportFileData()
		{
			citationReportFileData = new CitationReportFileData();
			var viewModel = mainWindowViewModel.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel;
			citationReportFileData.LinkedStyleDefinition = !string.IsNullOrEmpty(viewModel?.CitationDefaultLinkStyleDefinition) ? viewModel.CitationDefaultLinkStyleDefinition : CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.Name;
			citationReportFileData.AttachedStyleDefinition = !string.IsNullOrEmpty(viewModel?.CitationDefaultAttachmentStyleDefinition) ? viewModel.CitationDefaultAttachmentStyleDefinition : CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.Name;
		}

		/// <summary>
		/// Lazily builds the single provider that open, save and the open dialog use for .cit
		/// files. If another provider already answers for .cit, that one stays registered; the code
		/// here uses the cached instance directly.
		/// </summary>
		private CitationDocumentFormatProvider GetOrCreateFormatProvider()
		{
			if (cachedFormatProvider == null)
			{
				// Create one provider instance to avoid repeated initialization overhead
				cachedFormatProvider = new CitationDocumentFormatProvider(linkBuilder, mapperProvider, jsonTypeInfoResolver);

				// Register the provider once to avoid repeated lookups
				if (Telerik.Windows.Documents.FormatProviders.DocumentFormatProvidersManager.GetProviderByExtension(".cit") == null)
				{
					Telerik.Windows.Documents.FormatProviders.DocumentFormatProvidersManager.RegisterFormatProvider(cachedFormatProvider);
				}
			}
			return cachedFormatProvider;
		}

		/// <summary>
		/// Prompts for a new path and builds a blank document instead of reusing the one in the
		/// editor.
		/// </summary>
		public void NewDocument()
		{
			NewDocument(false);
		}

		/// <summary>
		/// Acts only on the session temp document: it saves the document in place, moves the
		/// package to the chosen path and switches the window to that name. It returns false,
		/// changing nothing, when the document is not the temp file or the dialog is cancelled.
		/// </summary>
		public bool SaveTempCitFile()
		{
			if (IsNewDefaultFile)
			{
				var result = PromptForFilePath(out bool? filePathResult);
				// A null dialog result counts as cancelled.
				if (filePathResult.HasValue? filePathResult.Value: false)
				{
					// Saving to the temp path first means the moved file already holds the latest
					// content.
					SaveLoadedFile();
					CitationReportFile.MoveFile(mainWindowViewModel.LoadedFileName, result);
					// ResetDirtyState clears the flag directly. TrySetDocumentChanged(false) would
					// be ignored here, because the loaded name is still the temp path.
					ResetDirtyState();
					mainWindowViewModel.UpdateLoadedFileNameAfterSave(result);
					return true;
				}
			}
			return false;
		}

		public bool CheckPendingChanges()
			=> CheckPendingChanges(out _);

		/// <summary>
		/// Returns true when the caller should abort its operation because the user cancelled, and
		/// false to go on. savedBeforeProceeding reports whether the Save choice ran.
		/// </summary>
		public bool CheckPendingChanges(out bool savedBeforeProceeding)
		{
			savedBeforeProceeding = false;

			// Read-only sessions never prompt and never block.
			if (mainWindowViewModel?.IsReadOnlySession ?? false)
			{
				return false;
			}

			// The first check on a freshly created document discards its change flag, so creating
			// or opening right after a new document does not prompt.
			if (isInitialDocument)
			{
				documentChanged = false;
				isInitialDocument = false;
				return false;
			}

			// A changed file in the document viewer also counts as a pending change.
			var loadedFileChanged = mainWindowViewModel?.DocumentViewer?.LoadedFileChanged ?? false;
			var hasPendingChanges = DocumentChanged || loadedFileChanged;

			return hasPendingChanges && OptionToSavePendingChanges(out savedBeforeProceeding);
		}

		/// <summary>
		/// Runs the same checks as CheckPendingChanges but saves without asking. It returns false
		/// only when SaveLoadedFile throws, and that exception is swallowed.
		/// </summary>
		public bool TrySavePendingChangesWithoutPrompt()
		{
			if (mainWindowViewModel?.IsReadOnlySession ?? false)
			{
				return true;
			}

			if (isInitialDocument)
			{
				documentChanged = false;
				isInitialDocument = false;
				return true;
			}

			var loadedFileChanged = mainWindowViewModel?.DocumentViewer?.LoadedFileChanged ?? false;
			if (!DocumentChanged && !loadedFileChanged)
			{
				return true;
			}

			try
			{
				SaveLoadedFile();
				return true;
			}
			catch
			{
				return false;
			}
		}

		public bool OptionToSavePendingChanges()
			=> OptionToSavePendingChanges(out _);

		

		/// <summary>
		/// The return value means the same as in CheckPendingChanges: true aborts. Cancel aborts.
		/// Don't Save clears the dirty flag and proceeds. Save writes the file and returns whatever
		/// the document viewer check reports.
		/// </summary>
		public bool OptionToSavePendingChanges(out bool savedBeforeProceeding)
		{
			savedBeforeProceeding = false;

			if (mainWindowViewModel?.IsReadOnlySession ?? false)
			{
				return false;
			}

			var reportGuid = GetCurrentReportGuid();
			saveDiagnosticsUtility?.LogPromptShown(
				"PendingChanges",
				reportGuid);

			var message = SaveChangesMessageBuilder.BuildMessage(
				mainWindowViewModel?.LoadedFileName,
				IsNewDefaultFile);

			var parameters = new SaveChangesDialogParameters
			{
				Header = Resources.SaveChangesTitle,
				Message = message,
				SaveButtonContent = Resources.SaveText,
				DontSaveButtonContent = Resources.DontSaveText,
				CancelButtonContent = Resources.CancelText
			};

			var result = saveChangesDialogService.ShowSaveChangesDialog(parameters);

			saveDiagnosticsUtility?.LogPromptResponse(
				"PendingChanges",
				result.ToString(),
				reportGuid);

			// Cancel
			if (result == SaveChangesDialogResult.Cancel)
			{
				return true;
			}

			// Don't Save
			if (result == SaveChangesDialogResult.DontSave)
			{
				// Only this utility's flag is cleared; the viewer's LoadedFileChanged flag stays
				// as it is.
				documentChanged = false;

				return false;
			}

			// Save path
			var isFirstTimeSave = false;

			// The temp document needs a real path first. SaveTempCitFile has already saved and
			// moved it, so the second save further down is skipped.
			if (IsNewDefaultFile)
			{
				if (!SaveTempCitFile())
				{
					return true; // user cancelled file save prompt
				}
				isFirstTimeSave = true;
			}

			savedBeforeProceeding = true;

			saveDiagnosticsUtility?.LogSaveRequested(
				"PendingChangesPromptYes",
				mainWindowViewModel?.LoadedFileName,
				reportGuid,
				false);

			if (isFirstTimeSave)
			{
				return mainWindowViewModel.CheckForDocumentViewerLoadFileChanges();
			}

			TrySetDocumentChanged(false);
			
			SaveLoadedFile();

			return mainWindowViewModel.CheckForDocumentViewerLoadFileChanges();
		}



		internal void SaveFile(string parameter, bool showComments)
		{
			SaveFile(parameter, showComments, null);
		}

		/// <summary>
		/// parameter is one of: a ready dialog filter (it contains '|'), an extension list such as
		/// "pdf;docx", the package extension, the linked PDF pseudo-extension, or null to save the
		/// loaded file.
		/// </summary>
		internal void SaveFile(string parameter, bool showComments, string startingFolder)
		{
			if (mainWindowViewModel?.IsReadOnlySession ?? false)
			{
				WrappedRadWindow.Alert(Resources.ReadOnlySaveBlockedText);
				return;
			}

			// Null parameter: an existing temp document goes through the Save As prompt, and an
			// existing real file is saved by the background worker with a null argument. With no
			// file on disk, the method falls back to a XAML save dialog.
			if (parameter == null)
			{
				if (LoadedFile)
				{
					if (IsNewDefaultFile)
					{
						SaveTempCitFile();
						return;
					}
					else
					{
						SaveFileOnDoWorkExecuted(null);
						return;
					}
				}
				else
				{
					parameter = wordExt;
				}
			}

			try
			{
				// Paused while dialogs are open; finally restarts it on every exit, including
				// cancel and validation failures.
				StopBackupTimer();
				SaveFileDialog saveDialog = new SaveFileDialog();
				string filter = parameter;

				var extension = parameter;
				// startingFolder applies only when it exists; for a linked PDF, the last export
				// folder set further down replaces it.
				if (!string.IsNullOrEmpty(extension) && Directory.Exists(startingFolder))
				{
					saveDialog.InitialDirectory = startingFolder;
				}

				var isLinkedPdf = false;
				if (extension == linkedReportExt)
				{
					extension = "pdf";
					isLinkedPdf = true;
				}

				if (filter != null && filter.Contains("|"))
				{
					saveDialog.Filter = filter;
				}
				else
				{
					var formatProviders = DocumentFormatProvidersManager.FormatProviders;

					if (!string.IsNullOrEmpty(extension))
					{
						// Example: "pdf, .DOCX" becomes ["pdf", "docx"]. Only providers that list
						// one of these (dots trimmed, case ignored) and can export are offered,
						// sorted by name.
						var extensions = extension
							.Split(',', ';')
							.Select(e => e.Trim('.').ToLower())
							.ToArray();

						formatProviders = formatProviders.Where(fp =>
							fp.SupportedExtensions.Any(ext =>
								extensions.Contains(ext.Trim('.').ToLower())));
					}

					var dialogFilters = formatProviders.Where(fp => fp.CanExport).OrderBy(fp => fp.Name);

					var newFilter = string.Join(
						"|",
						dialogFilters.Select(fp => FileHelper.GetFilter(fp)).ToArray());

					saveDialog.Filter = newFilter;
				}
				List<object> saveLocations = new List<object>();
				saveLocations.Add(saveDialog);

				string linkedReportValidationMessage = null;
				LinkedReportExportSettings linkedReportExportSettings = null;
				if (isLinkedPdf)
				{
					// Invalid linked report options stop the save here with an alert, before any
					// dialog opens.
					linkedReportValidationMessage = LinkedReportExportOptionsUtility.ValidateExportOptions(mainWindowViewModel.LinkedReportSaveOptionsViewModel);
					if (!string.IsNullOrWhiteSpace(linkedReportValidationMessage))
					{
						WrappedRadWindow.Alert(linkedReportValidationMessage);
						return;
					}

					// Reuses the last export path as the default file name, and its folder as the
					// start folder while that folder still exists.
					linkedReportExportSettings = LinkedReportExportOptionsUtility.EnsureExportSettings(CitationReportFileData);
					if (!string.IsNullOrWhiteSpace(linkedReportExportSettings.LastLinkedPdfExportPath))
					{
						saveDialog.FileName = linkedReportExportSettings.LastLinkedPdfExportPath;
						var lastFolder = Path.GetDirectoryName(linkedReportExportSettings.LastLinkedPdfExportPath);
						if (!string.IsNullOrWhiteSpace(lastFolder) && Directory.Exists(lastFolder))
						{
							saveDialog.InitialDirectory = lastFolder;
						}
					}
				}

				// False means cancelled; a null result lets the save carry on.
				if (saveDialog.ShowDialog(Application.Current?.MainWindow) == false)
				{
					return;
				}

				// Package Save As. Pending changes are offered first, then the package is written
				// to the new path, recorded as opened and reopened from there. The worker is not
				// used.
				if (parameter == CiteReportUtility.CitExt)
				{
					CheckPendingChanges();
					if (CitationReportFile.SaveAsFile(saveDialog.FileName, mainWindowViewModel.MainDocument))
					{
						// Paths in the session temp folder are not recorded as persistent files.
						var isPersistentFile = !mainWindowViewModel.IsReadOnlySession && !TestIsNewDefaultFilePath(saveDialog.FileName);
						mainWindowViewModel.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.OpenFile(saveDialog.FileName, CitationFileType, isPersistentFile);
						mainWindowViewModel.UpdateMruFileCount();
						TrySetDocumentChanged(false);
						OpenRadDocument(saveDialog.FileName, false, true);
					}
					return;
				}
				// The remaining export settings are assembled under a wait cursor. The cursor is
				// cleared before the output-file check, which may show its own dialog.
				Mouse.OverrideCursor = Cursors.Wait;
				LinkedReportSaveOptionsViewModel linkedReportSaveOptions = mainWindowViewModel.LinkedReportSaveOptionsViewModel;
				// A missing default instruction file is filled with the main window's default.
				if (string.IsNullOrWhiteSpace(linkedReportSaveOptions.DefaultInstructionFile))
				{
					linkedReportSaveOptions.DefaultInstructionFile = MainWindowViewModel.GetInstructionFile();
				}

				linkedReportSaveOptions.ExportType = parameter;
				linkedReportSaveOptions.ShowComments = showComments;
				linkedReportSaveOptions.FileItemNameType = FileItemNameType.FileName;
				linkedReportSaveOptions.CitationFileType = CitationFileType;
				linkedReportSaveOptions.CitationReportFile = CitationReportFile;
				linkedReportSaveOptions.StorageApplicaitonName = "in8Cite";
				linkedReportSaveOptions.SetPdfDocumentInfo(CitationReportFileData.PdfDocumentInfo);
				linkedReportSaveOptions.FileOutputPath = saveDialog.FileName;
				var settings = mainWindowViewModel.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel;
				var path = settings?.CustomInstructionFile;
				// A custom instruction file is attached only when it exists, and then by its full
				// path.
				if (!string.IsNullOrWhiteSpace(path))
				{
					var fi = new FileInfo(path);
					if (fi.Exists)
					{
						linkedReportSaveOptions.CustomInstructionFile = fi.FullName;
						linkedReportSaveOptions.AppendCustomInstructions = true;
					}
				}
				linkedReportSaveOptions.LogoFilePath = mainWindowViewModel.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.LogoFilePath;

				// A linked PDF needs an updated table of contents, fresh times-cited counts and
				// report statistics; other exports get an empty TOC field.
				if (isLinkedPdf)
				{
					mainWindowViewModel.MainDocument.UpdateTableOfContents();
					linkedReportSaveOptions.TOCFeild = mainWindowViewModel.MainDocument.GetTOCField();
					mainWindowViewModel.RefreshTimesCited();
					LinkedReportExportOptionsUtility.PopulateReportStatistics(
						linkedReportSaveOptions,
						mainWindowViewModel.MainDocument,
						mainWindowViewModel.BibliographicSources,
						CitationReportFileData.CitationHide,
						() => mainWindowViewModel.MainDocumentEditor.ReportCiteFieldCount());
				}
				else
				{
					linkedReportSaveOptions.TOCFeild = new SolreTro.OpenXml.Office.Word.TOCField();
				}
				// The worker expects exactly two items: the dialog first, then these options.
				saveLocations.Add(linkedReportSaveOptions);
				Mouse.OverrideCursor = null;

				if (isLinkedPdf)
				{
					// An empty title defaults to the loaded file name without its extension; for
					// example "Case 12.cit" gives "Case 12".
					if (string.IsNullOrWhiteSpace(linkedReportSaveOptions.Title))
					{
						linkedReportSaveOptions.Title = Path.GetFileNameWithoutExtension(mainWindowViewModel.LoadedFileName);
					}

					// Stops when the chosen PDF cannot be written, before any progress window
					// opens.
					if (!LinkedPdfOutputFileValidation.TryConfirmOutputFileAvailable(saveDialog.FileName))
					{
						return;
					}

					// Kept for the completion handler, which stores the export path and options
					// after a successful export.
					activeLinkedReportSaveOptions = linkedReportSaveOptions;
				}

				// The progress window opens on the UI thread before the worker starts, so its
				// first line is already showing when progress arrives.
				if (isLinkedPdf && SaveFileBackgroundWorker.WorkerReportsProgress)
				{
					linkedPDFReportProgressWindow = new LinkedPDFReportProgressWindow();
					linkedPDFReportProgressWindow.Owner = Application.Current?.MainWindow;
					linkedPDFReportProgressWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
					linkedPDFDetailProgressUpdateViewModel = new LinkedPDFDetailProgressUpdateViewModel();
					linkedPDFDetailProgressUpdateViewModel.LinkedPdfFilePath = linkedReportSaveOptions.FileOutputPath;
					linkedPDFDetailProgressUpdateViewModel.DisplayTimeLapse = true;
					linkedPDFReportProgressWindow.DataContext = linkedPDFDetailProgressUpdateViewModel;
					linkedPDFReportProgressWindow.Show();
					linkedPDFDetailProgressUpdateViewModel.AddProgressLine(SolreTro.DocumentProcessing.Properties.Resources.LinkedReportStatusStart, 0);
				}
				// The worker runs the export on a pool thread, so this method returns before the
				// export finishes.
				SaveFileOnDoWorkExecuted(saveLocations);
			}
			finally
			{
				RestartBackupTimer();
			}
		}

		/// <summary>
		/// A backup needs an opened file, an open package, backups enabled, a real path rather than
		/// the temp document, an idle backup worker and unsaved changes.
		/// </summary>
		internal void BackupFile()
		{
			if (
				mainWindowViewModel.OpenedFile != null
				&& citationReportFile != null
				&& RunBackups
				&& !IsNewDefaultFile
				&& !BackupFileBackgroundWorker.IsBusy
				&& DocumentChanged
				)
			{
				BackupFileOnDoWorkExecuted(null);
			}
		}

		/// <summary>
		/// Called on the worker thread after a linked PDF export. Warnings are added to the
		/// progress view when it exists. The alert shows only the footnote notice when that flag is
		/// set, otherwise every warning separated by a blank line, and it is marshalled to the UI
		/// thread.
		/// </summary>
		private void ReportPdfRenderWarnings(DocxPdfRenderResult renderResult)
		{
			if (renderResult == null || !renderResult.HasWarnings)
			{
				return;
			}

			var footnoteLayoutMessage = Resources.LinkedPdfFootnoteLayoutWarningMessage;
			if (linkedPDFDetailProgressUpdateViewModel != null)
			{
				if (renderResult.ShowFootnoteLayoutNotice)
				{
					linkedPDFDetailProgressUpdateViewModel.AddProgressLine(footnoteLayoutMessage, 0);
				}

				foreach (var warning in renderResult.Warnings)
				{
					linkedPDFDetailProgressUpdateViewModel.AddProgressLine(warning, 0);
				}
			}

			var dialogMessage = renderResult.ShowFootnoteLayoutNotice
				? footnoteLayoutMessage
				: string.Join(Environment.NewLine + Environment.NewLine, renderResult.Warnings);

			Application.Current?.Dispatcher.Invoke(() => WrappedRadWindow.Alert(dialogMessage));
		}

		/// <summary>
		/// Export done on the worker thread: it opens the dialog's file, picks a provider by the
		/// stored export type and writes the main document. It returns an empty string or "Linked
		/// report created" on success and a message on failure; BackgroundWorker_SaveFile turns
		/// that into the event's success flag.
		/// </summary>
		private string SaveFile(SaveFileDialog saveDialog, LinkedReportSaveOptionsViewModel linkedReportSaveOptions)
		{
			try
			{
				StopBackupTimer();
				Stream destination = null;
				string extension = linkedReportSaveOptions.ExportType;
				SolreTro.OpenXml.Office.Word.TOCField tocField = linkedReportSaveOptions.TOCFeild;

				var fileExtension = Path.GetExtension(saveDialog.SafeFileName);
				// SaveFileDialog.OpenFile creates or truncates the chosen file; the using block
				// below disposes the stream.
				destination = saveDialog.OpenFile();
				// From here on the options carry the output folder, not the full file path.
				linkedReportSaveOptions.FileOutputPath = Path.GetDirectoryName(saveDialog.FileName);
				// A new linked PDF provider is built and registered for each export, so it carries
				// this export's options, TOC and sources and reports progress through the save
				// worker.
				var linkedPdfFormatProvider = new LinkedPDFDocumentFormatProvider() { FileLocation = mainWindowViewModel.LoadedFileName, TOCField = tocField, LinkedReportSaveOptionsViewModel = linkedReportSaveOptions };
				linkedPdfFormatProvider.BackgroundWorker = SaveFileBackgroundWorker;
				linkedPdfFormatProvider.BibliographicSources = mainWindowViewModel.BibliographicSources;
				linkedPdfFormatProvider.CitationsHidden = CitationReportFileData.CitationHide;
				DocumentFormatProvidersManager.RegisterFormatProvider(linkedPdfFormatProvider);

				// The lookup uses the raw export type, so an extension list or filter that matches
				// no single provider ends with the unsupported-format message.
				IDocumentFormatProvider exportFormat = DocumentFormatProvidersManager.GetProviderByExtension(extension);

				if (extension == linkedReportExt)
				{
					exportFormat = linkedPdfFormatProvider;
				}

				if (exportFormat == null)
				{
					return Telerik.Windows.Controls.LocalizationManager.GetString("Documents_SaveCommand_UnsupportedFileFormat");
				}

				// PDF metadata and comment export come from the options; comments are exported as
				// markup annotations only when ShowComments is set.
				if (exportFormat is Telerik.Windows.Documents.FormatProviders.Pdf.IConfigurablePdfFormatProvider)
				{
					Telerik.Windows.Documents.FormatProviders.Pdf.IConfigurablePdfFormatProvider pdfFormatProvider = (Telerik.Windows.Documents.FormatProviders.Pdf.IConfigurablePdfFormatProvider)exportFormat;
					pdfFormatProvider.ExportSettings.CommentsExportMode = linkedReportSaveOptions.ShowComments ? PdfCommentsExportMode.AsMarkupAnnotations : PdfCommentsExportMode.None;

					pdfFormatProvider.ExportSettings.DocumentInfo.Author = linkedReportSaveOptions.Author;
					pdfFormatProvider.ExportSettings.DocumentInfo.Creator = linkedReportSaveOptions.Creator;
					pdfFormatProvider.ExportSettings.DocumentInfo.IncludeCreationDate = linkedReportSaveOptions.IncludeCreationDate;
					pdfFormatProvider.ExportSettings.DocumentInfo.Keywords = linkedReportSaveOptions.Keywords;
					pdfFormatProvider.ExportSettings.DocumentInfo.Producer = linkedReportSaveOptions.Producer;
					pdfFormatProvider.ExportSettings.DocumentInfo.Subject = linkedReportSaveOptions.Subject;
					pdfFormatProvider.ExportSettings.DocumentInfo.Title = linkedReportSaveOptions.Title;

				}
				try
				{
					using (destination)
					{
						// A linked PDF export clears the dirty flag after writing; a XAML save
						// clears it further down and also makes the new file the loaded document.
						var shouldResetDirtyStateAfterPdfExport =
							exportFormat is LinkedPDFDocumentFormatProvider;

						// Held during the export so that other code locking the same SyncRoot
						// cannot change the file data halfway through.
						lock (mainWindowViewModel.CitationReportFileData.SyncRoot)
						{
							mainWindowViewModel.MainDocument.ExportRadDocument(exportFormat, destination);
						}

						if (exportFormat is LinkedPDFDocumentFormatProvider pdfFormatProvider)
						{
							ReportPdfRenderWarnings(pdfFormatProvider.LastPdfRenderResult);
						}

						if (shouldResetDirtyStateAfterPdfExport)
						{
							TrySetDocumentChanged(false);
						}
					}

					if (extension == linkedReportExt)
					{
						var mainFileName = Path.GetFileName(mainWindowViewModel.LoadedFileName);
					}

					if (extension == wordExt)
					{
						TrySetDocumentChanged(false);
						mainWindowViewModel.LoadedFileName = saveDialog.FileName;
						SetDocumentTitle(saveDialog.SafeFileName);
					}
				}
				catch (Exception ex)
				{
					// A linked report returns a message with the exception text for the progress
					// window; other formats return the localized generic failure.
					if (extension == linkedReportExt)
					{
						// background worker handles PDF window; do not block with MessageBox
						return "Linked report failed: " + ex.Message;
					}
					else
					{
						return Telerik.Windows.Controls.LocalizationManager.GetString("Documents_SaveCommand_UnableToSaveFile");
					}
				}

				if (extension == linkedReportExt)
				{
					// background worker handles PDF window; do not block with MessageBox
					return "Linked report created";
				}
				else
				{
					return string.Empty;
				}
			}
			finally
			{
				RestartBackupTimer();
			}
		}

		public void SetDocumentTitle(string documentTitle)
		{
			this.mainWindowViewModel.SetDocumentTitle(documentTitle);
		}

		/// <summary>
		/// Entry point for saving the loaded file, which merges overlapping calls. A call arriving
		/// while another is saving only sets the pending flag and returns at once; the running call
		/// then loops one more time. Example: three calls during one save cause exactly one extra
		/// SaveLoadedFileCore run.
		/// </summary>
		public void SaveLoadedFile([CallerMemberName] string callerMemberName = null)
		{
			if (mainWindowViewModel != null)
			{
				// The status text is set even by a call that is merged into a running save.
				mainWindowViewModel.LeftStatus1 = Resources.SavingFileText + "...";
			}

			lock (saveLoadedFileCoalesceLock)
			{
				if (saveLoadedFileBusy)
				{
					// This early return skips the finally below, so the busy flag and the wait
					// cursor stay with the running call.
					saveLoadedFilePending = true;
					return;
				}

				saveLoadedFileBusy = true;
			}

			try
			{
				while (true)
				{
					// Blocks until no backup or settings write holds the package.
					documentExportSerialization.Wait();
					try
					{
						SaveLoadedFileCore(callerMemberName);
					}
					finally
					{
						documentExportSerialization.Release();
					}

					// The pending flag is read and cleared under the same lock that callers use to
					// set it.
					lock (saveLoadedFileCoalesceLock)
					{
						if (!saveLoadedFilePending)
						{
							break;
						}

						saveLoadedFilePending = false;
					}
				}
			}
			finally
			{
				lock (saveLoadedFileCoalesceLock)
				{
					saveLoadedFileBusy = false;
				}

				mainWindowViewModel?.EndSaveWaitCursor();
			}
		}

		/// <summary>
		/// Does one save of the loaded file. Past the read-only check it always publishes a start
		/// and a complete event with the same correlation id and logs exactly one diagnostics
		/// outcome, even on an early return or an exception.
		/// </summary>
		private void SaveLoadedFileCore([CallerMemberName] string callerMemberName = null)
		{
			var loadedFileName = mainWindowViewModel?.LoadedFileName;
			var reportGuid = GetCurrentReportGuid();
			var invocationId = Guid.NewGuid();
			saveDiagnosticsUtility?.LogDebug(
				$"SaveLoadedFile invoked invocationId={invocationId} caller={callerMemberName ?? "unknown"} documentChanged={documentChanged} viewerChanged={mainWindowViewModel?.DocumentViewer?.LoadedFileChanged ?? false}",
				reportGuid);
			// Read-only sessions log a skip and return before any event is published.
			if (mainWindowViewModel?.IsReadOnlySession ?? false)
			{
				saveDiagnosticsUtility?.LogSaveSkipped("SaveLoadedFile", loadedFileName, reportGuid, TimeSpan.Zero, "Read-only session");
				return;
			}

			// Case-insensitive test of the loaded name's extension; for example "Plan.CIT" counts.
			var isCitFile = string.Equals(
				Path.GetExtension(loadedFileName ?? string.Empty)?.TrimStart('.') ?? string.Empty,
				CiteReportUtility.CitExt,
				StringComparison.OrdinalIgnoreCase);
			var hasLoadedFile = isCitFile && !string.IsNullOrEmpty(loadedFileName);
			// With no file on disk and no .cit name there is nothing to save, so the user is asked
			// for a path and a new document is built from the current one.
			if (!LoadedFile && !hasLoadedFile)
			{
				saveDiagnosticsUtility?.LogSaveSkipped("SaveLoadedFile", loadedFileName, reportGuid, TimeSpan.Zero, "No loaded file");
				this.NewDocument(true);
				return;
			}

			var stopwatch = Stopwatch.StartNew();
			saveDiagnosticsUtility?.LogSaveStarted("SaveLoadedFile", loadedFileName, reportGuid, false);
			var outcome = SaveDiagnosticsOutcome.Unknown;
			string skipReason = null;
			Exception saveException = null;
			// Phases recorded on this scope are written as one diagnostic line when the scope is
			// disposed.
			using (var timingScope = CiteOperationPhaseTiming.Begin("Save", Path.GetFileName(loadedFileName)))
			{
				var auditSaveId = 0;
				ReportSaveAuditContext auditContext = null;
				// Audit records are kept only for .cit files that have file data.
				var checkBibliographicCounts = isCitFile
					&& !string.IsNullOrEmpty(loadedFileName)
					&& this.CitationReportFileData != null;

				var eventData = new global::SolreTro.Messaging.EventData
				{
					EventId = "CitationEditor.StartSaveFile",
					CorrelationId = Guid.NewGuid(),
					Sender = this,
					EventArguments = new global::CitationEditor.EventArguments.StartSaveFileEventArgs(),
				};
				this.eventAggregator?.Publish(eventData);                                              

				try
				{
					StopBackupTimer();

					// A .cit name always saves as a Reports package, whatever type was set before.
					if (isCitFile && !string.IsNullOrEmpty(loadedFileName) && CitationFileType != CitationFileType.Reports)
					{
						CitationFileType = CitationFileType.Reports;
					}
					if (CitationFileType == CitationFileType.Reports)
					{

						CitationDocumentFormatProvider exportFormat = GetOrCreateFormatProvider();
						var extension = Path.GetExtension(mainWindowViewModel.LoadedFileName)?.Replace(".", string.Empty) ?? string.Empty;

						var citationFile = CitationFile.GetCitationFile(CitationFileType.Reports);

						var isCitationExtension = string.Equals(extension, citationFile.Extension, StringComparison.OrdinalIgnoreCase);
						// Non-package names save through the XAML provider by default.
						IDocumentFormatProvider targetFormatProvider = DocumentFormatProvidersManager.GetProviderByExtension(CiteReportUtility.wordExt);
						if (isCitationExtension)
						{
							mainWindowViewModel.BibliographicSources?.Count();
							// Sources are written into the file data before the export, so the
							// package holds the current list.
							CitationReportFileData.BibliographicSourceStorages = mainWindowViewModel.BibliographicSources.ToDtoList();
							var storageCountAfterSync = CitationReportFileData.BibliographicSourceStorages?.Count ?? 0;
							timingScope.Phase($"SyncStorages count={storageCountAfterSync}");

							if (ShouldPropagateLiveLinkChangesToOtherReports())
							{
								ClearLiveLinkPropagationPending();
								timingScope.Phase("ClearedLiveLinkPending");
							}
							// The shared provider is rebound to the current location, data,
							// sources and package before each export.
							exportFormat.FileLocation = mainWindowViewModel.LoadedFileName;
							CitationReportFileData.CitationReportEnvironment.IsSpellCheckingEnabled = mainWindowViewModel.IsSpellCheckingEnabled;
							// Investigation storage is rebuilt from the project view model,
							// together with the person or business entry of every source that has
							// one.
							CitationReportFileData.InvestigationStorage = mainWindowViewModel.InvestigationProjectViewModel.ConvertToStorageUsingExtensions(
								linkBuilder,
								mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.UserViewModel,
								mainWindowViewModel.BibliographicSources?
									.Select(source => source.PersonBusiness)
									.Where(personBusiness => personBusiness != null));
							PersonBusinessPersistenceDiagnostics.LogStorages(
								"SaveLoadedFile.ConvertToStorage",
								CitationReportFileData.InvestigationStorage,
								CitationReportFileData.BibliographicSourceStorages);
							exportFormat.CitationReportFileData = CitationReportFileData;
							exportFormat.BibliographicSourceViewModels = mainWindowViewModel.BibliographicSources;
							exportFormat.CitationReportFile = CitationReportFile;

							targetFormatProvider = exportFormat;

							if (checkBibliographicCounts)
							{
								auditContext = CreateSaveAuditContext(loadedFileName, reportGuid, callerMemberName, false);
								// The audit id stays 0 when no recorder is set.
								auditSaveId = reportSaveAuditRecorder?.BeginSaveAudit(CitationReportFileData, auditContext) ?? 0;
							}
						}

						// This happens only for a non-package name when no XAML provider is
						// registered. The return still runs the finally, which logs the failure
						// and publishes a failed complete event.
						if (targetFormatProvider == null)
						{
							outcome = SaveDiagnosticsOutcome.Failure;
							skipReason = "Unsupported format";
							if (checkBibliographicCounts && auditContext != null)
							{
								reportSaveAuditRecorder?.AbortSaveAudit(CitationReportFileData, auditSaveId, auditContext, null, skipReason);
							}
							WrappedRadWindow.Alert(Telerik.Windows.Controls.LocalizationManager.GetString("Documents_SaveCommand_UnsupportedFileFormat"));
							return;
						}
						else if (targetFormatProvider is CitationDocumentFormatProvider)
						{
							// The package provider writes to the file location set above, so no
							// stream is passed.
							targetFormatProvider.Export(mainWindowViewModel.MainDocument, null);
							timingScope.Phase("Export");

							// The temp document is not recorded as an opened file.
							if (!IsNewDefaultFile)
							{
								mainWindowViewModel.SyncOpenedFileTracking(mainWindowViewModel.LoadedFileName, true);
							}

							if (mainWindowViewModel.OpenedFile != null)
							{
								mainWindowViewModel.UpdateMruFileCount();
							}

							// Passing IsNewDefaultFile keeps the temp document dirty after the
							// save, so it is still offered for Save As; a real file becomes clean.
							TrySetDocumentChanged(IsNewDefaultFile);
							outcome = SaveDiagnosticsOutcome.Success;

							var completedReportId = GetCurrentReportGuid() ?? Guid.Empty;
							// The cached copy of this report is stale after the write.
							InvalidateCachedReportDocument(completedReportId);

							if (checkBibliographicCounts)
							{
								reportSaveAuditRecorder?.CompleteSaveAudit(
									CitationReportFileData,
									auditSaveId,
									stopwatch.Elapsed.TotalMilliseconds);
							}
						}
						else
						{
							// Create truncates an existing file, so a shorter export leaves no old
							// bytes at its end.
							using (var fileStream = File.Open(
								mainWindowViewModel.LoadedFileName,
								FileMode.Create,
								FileAccess.ReadWrite))
							{
								mainWindowViewModel.MainDocument.ExportRadDocument(targetFormatProvider, fileStream);
								TrySetDocumentChanged(false);
							}

							outcome = SaveDiagnosticsOutcome.Success;
						}
					}
					else if (CitationFileType == CitationFileType.Citation)
					{
						// Citation packages are written from MainDocumentTempFile, the copy made
						// by GetMainDocument.
						mainWindowViewModel.BibliographicSources?.Count();
						if (checkBibliographicCounts)
						{
							if (auditContext == null)
							{
								auditContext = CreateSaveAuditContext(loadedFileName, reportGuid, callerMemberName, false);
								auditSaveId = reportSaveAuditRecorder?.BeginSaveAudit(CitationReportFileData, auditContext) ?? 0;
							}
						}
						if (!CitationReportFile.UpdateCitationReportUsingExtensions(MainDocumentTempFile, CitationReportFileData, mainWindowViewModel.BibliographicSources, linkBuilder, jsonTypeInfoResolver))
						{
							outcome = SaveDiagnosticsOutcome.Failure;
							skipReason = "CitationReportFile.UpdateCitationReportUsingExtensions returned false";
							if (checkBibliographicCounts && auditContext != null)
							{
								reportSaveAuditRecorder?.AbortSaveAudit(CitationReportFileData, auditSaveId, auditContext, null, skipReason);
							}
						}
						else
						{
							outcome = SaveDiagnosticsOutcome.Success;
							if (checkBibliographicCounts)
							{
								reportSaveAuditRecorder?.CompleteSaveAudit(
									CitationReportFileData,
									auditSaveId,
									stopwatch.Elapsed.TotalMilliseconds);
							}
						}
					}
					else
					{
						// Any other file type is counted as a success without anything being
						// written.
						outcome = SaveDiagnosticsOutcome.Success;
					}
				}
				catch (Exception ex)
				{
					// The failure is recorded and the audit aborted. After the finally has logged
					// and published, the exception propagates through SaveLoadedFile to its
					// caller.
					saveException = ex;
					outcome = SaveDiagnosticsOutcome.Failure;
					skipReason = ex.Message;
					if (checkBibliographicCounts && auditContext != null)
					{
						reportSaveAuditRecorder?.AbortSaveAudit(CitationReportFileData, auditSaveId, auditContext, ex);
					}
					throw;
				}
				finally
				{
					// Runs on every exit. The outcome selects the matching diagnostics call, and
					// Unknown logs "No changes performed". The complete event carries an empty
					// message on success, and otherwise the reason or "Save failed".
					stopwatch.Stop();
					switch (outcome)
					{
						case SaveDiagnosticsOutcome.Success:
							saveDiagnosticsUtility?.LogSaveSucceeded("SaveLoadedFile", loadedFileName, reportGuid, stopwatch.Elapsed, skipReason);
							break;
						case SaveDiagnosticsOutcome.Failure:
							saveDiagnosticsUtility?.LogSaveFailed("SaveLoadedFile", loadedFileName, reportGuid, stopwatch.Elapsed, skipReason, saveException);
							break;
						case SaveDiagnosticsOutcome.Skipped:
							saveDiagnosticsUtility?.LogSaveSkipped("SaveLoadedFile", loadedFileName, reportGuid, stopwatch.Elapsed, skipReason ?? "Operation skipped");
							break;
						default:
							saveDiagnosticsUtility?.LogSaveSkipped("SaveLoadedFile", loadedFileName, reportGuid, stopwatch.Elapsed, "No changes performed");
							break;
					}
					// Restarted here because StopBackupTimer ran inside the try.
					RestartBackupTimer();
					var completeEventData = new global::SolreTro.Messaging.EventData
					{
						EventId = "CitationEditor.CompleteSaveFile",
						CorrelationId = eventData.CorrelationId,
						Sender = this,
						EventArguments = new global::CitationEditor.EventArguments.CompleteSaveFileEventArgs(
							outcome == SaveDiagnosticsOutcome.Success ? string.Empty : skipReason ?? "Save failed",
							outcome == SaveDiagnosticsOutcome.Success),
					};
					this.eventAggregator?.Publish(completeEventData);
					saveDiagnosticsUtility?.LogDebug(
						$"SaveLoadedFile completed invocationId={invocationId} outcome={outcome} documentChanged={documentChanged} viewerChanged={mainWindowViewModel?.DocumentViewer?.LoadedFileChanged ?? false} durationMs={stopwatch.Elapsed.TotalMilliseconds:F0}",
						reportGuid);
				}
			}
		}


		/// <summary>
		/// Copies the loaded file to the chosen path; the copy is then worked on in place of the original.
		/// </summary>
		public (bool, string) SaveLoadedReportAs()
		{
			// Returns (false, null) in read-only sessions. After a cancelled dialog it returns
			// false with a null path.
			if (mainWindowViewModel?.IsReadOnlySession ?? false)
			{
				WrappedRadWindow.Alert(Resources.ReadOnlySaveBlockedText);
				return (false, null);
			}

			try
			{
				StopBackupTimer();
				string filePath = PromptForFilePath(out bool? result, SolreTro.Windows.Word.Properties.Resources.SaveReportAsText);
				var reportResult = false;

				if (result.HasValue ? result.Value : false)
				{
					// The copy keeps the FileGuid: it is also the id of the report document in the
					// package, so a new one would make the next save add a second report document.
					CitationReportFile.CopyFile(mainWindowViewModel.LoadedFileName, filePath);
					reportResult = true;
				}

				return (reportResult, filePath);
			}
			finally
			{
				RestartBackupTimer();
			}
		}

		/// <summary>
		/// Writes the current document to a backup location for the open file. It is skipped in
		/// read-only sessions, when the file is not on disk or has no GUID, and when a save holds
		/// the semaphore, so a backup never waits.
		/// </summary>
		public void BackupLoadedFile()
		{
			if (mainWindowViewModel?.IsReadOnlySession ?? false)
			{
				return;
			}

			if (LoadedFile && mainWindowViewModel.CitationReportFileData.FileGuid != Guid.Empty)
			{
				if (!documentExportSerialization.Wait(0))
				{
					return;
				}

				try
				{
					var backupFile = OpenedFileBackupViewModel.CreateNewOpenedFileBackupUsingExtensions(
						"in8Cite",
						mainWindowViewModel.OpenedFile,
						mainWindowViewModel.CitationReportFileData.FileGuid,
						linkBuilder,
						mapperProvider,
						jsonTypeInfoResolver);
					CitationFile loadedCitationFile = CitationFile.GetCitationFile(mainWindowViewModel.CitationFileType);

					// Locks the utility's own file data, the same lock that
					// PersistLinkedReportExportSettingsCore takes.
					lock (citationReportFileData.SyncRoot)
					{
						mainWindowViewModel.MainDocument.ReportDocumentToTempFile(backupFile.ReportFileLocation, loadedCitationFile);
					}
				}
				finally
				{
					documentExportSerialization.Release();
				}
			}
		}

		/// <summary>
		/// RunWorkerAsync throws InvalidOperationException while the worker is still busy with an
		/// earlier run.
		/// </summary>
		private void SaveFileOnDoWorkExecuted(object parameter)
		{
			SaveFileBackgroundWorker.RunWorkerAsync(parameter);
		}

		private void BackupFileOnDoWorkExecuted(object parameter)
		{
			BackupFileBackgroundWorker.RunWorkerAsync(parameter);
		}


		/// <summary>
		/// Asks for a .cit path, then creates a new file there; a cancelled or blank path creates
		/// nothing and drops the pending templates, so the next new document starts blank.
		/// </summary>
		public void NewDocument(bool useCurrentDocument)
		{
			var saveResult = PromptForFilePath(out bool? result, Resources.SaveCiteReportText);

			if ((result.HasValue ? result.Value : false) && !string.IsNullOrWhiteSpace(saveResult))
			{
				CreateNewDocument(useCurrentDocument, saveResult);
			}
			else
			{
				SetPendingStartupStartingTemplates(null);
			}
		}

		public string PromptForFilePath(out bool? result)
		{
			return PromptForFilePath(out result, Resources.SaveCiteReportText);
		}

		public string PromptForFilePath(out bool? result, string title)
		{
			return PromptForFilePath(out result, title, null);
		}

		/// <summary>
		/// Opens a save dialog limited to .cit. The owner falls back from the given window to the
		/// main window and then to none, skipping any window that is not loaded yet. Returns the
		/// chosen path, or null with result false or null on cancel.
		/// </summary>
		public string PromptForFilePath(out bool? result, string title, Window owner)
		{
			var saveFileDialog = new SaveFileDialog
			{
				Filter = Resources.CiteReportText + "|*." + CiteReportUtility.CitExt,
				Title = title
			};
			var dialogOwner = owner;
			if (!IsValidDialogOwner(dialogOwner))
			{
				dialogOwner = Application.Current?.MainWindow;
			}
			if (!IsValidDialogOwner(dialogOwner))
			{
				dialogOwner = null;
			}

			result = saveFileDialog.ShowDialog(dialogOwner);
			if (result.HasValue? result.Value: false)
			{
				return saveFileDialog.FileName;
			}

			return null;
		}

		private static bool IsValidDialogOwner(Window window)
		{
			return window != null && window.IsLoaded;
		}

		public void CreateNewDocumentTempFile()
		{
			CreateNewDocumentTempFile(true);
		}

		/// <summary>
		/// Builds the new package in the session temp folder, so no dialog is shown;
		/// useCurrentDocument keeps the editor's content.
		/// </summary>
		public void CreateNewDocumentTempFile(bool useCurrentDocument)
		{
			CreateNewDocument(useCurrentDocument, GetDefaultDocumentPath());
		}

		/// <summary>
		/// After this, the next CheckPendingChanges no longer discards the change flag.
		/// </summary>
		public void MarkInitialDocumentHandled()
		{
			isInitialDocument = false;
		}

		/// <summary>
		/// Replaces the open package with a new one at filePath. The old package, its mutex and the
		/// cache are released first. Then new file data with one report is built, defaults and
		/// templates are applied, the document and package are created and the window switches to
		/// the path. Returns false only when there are no environment settings, after the old
		/// handles have already been released.
		/// </summary>
		public bool CreateNewDocument(bool useCurrentDocument, string filePath)
		{
			if (string.IsNullOrWhiteSpace(filePath))
			{
				throw new ArgumentNullException(nameof(filePath));
			}

			ReleaseCitationReportFileHandles();

			var citationReportFileData = new CitationReportFileData();
			var report = new Report
			{
				Id = Guid.NewGuid().ToString(),
				Title = Resources.NewReportDefaultTitle
			};
			citationReportFileData.InvestigationStorage.Reports.Add(report);
			// The report's id is also the FileGuid that names its document in the package.
			citationReportFileData.FileGuid = Guid.Parse(report.Id);
			// The new report is also marked as the last one used.
			citationReportFileData.ReportIdLastUsed = Guid.Parse(report.Id);
			Guid activeReportId = Guid.Parse(report.Id);
			// Citation defaults, style names and creator and owner come from the environment.
			// Without environment settings, ApplyNewDocumentDefaults returns false below anyway.
			if (mainWindowViewModel.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null)
			{
				citationReportFileData.CitationReportEnvironment.IsSpellCheckingEnabled = mainWindowViewModel.IsSpellCheckingEnabled;
				citationReportFileData.CitationAddCitationName = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.CitationAddCitationName;
				citationReportFileData.CitationAddAuthor = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.CitationAddAuthor;
				citationReportFileData.CitationAddTitle = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.CitationAddTitle;
				citationReportFileData.CitationAddDate = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.CitationAddDate;
				citationReportFileData.CitationUseSeperator = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.CitationUseSeperator;
				citationReportFileData.CitationSeperator = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.CitationSeperator;
				var viewModel = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel;
				citationReportFileData.LinkedStyleDefinition = !string.IsNullOrEmpty(viewModel.CitationDefaultLinkStyleDefinition) ? viewModel.CitationDefaultLinkStyleDefinition : CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.Name;
				citationReportFileData.AttachedStyleDefinition = !string.IsNullOrEmpty(viewModel.CitationDefaultAttachmentStyleDefinition) ? viewModel.CitationDefaultAttachmentStyleDefinition : CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.Name;
				if (mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.UserViewModel != null)
				{
					citationReportFileData.FileCreator = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.UserViewModel.Id;
					citationReportFileData.FileOwner = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.UserViewModel.Id;
				}
				// SetCitationReportFileData inside ApplyNewDocumentDefaults overwrites this with
				// the options' file type, and that value picks the branch of the switch below.
				citationReportFileData.CitationFileType = CitationFileType.Reports;
			}

			RadDocument newRadDocument = useCurrentDocument ? mainWindowViewModel.MainDocument : null;
			if (!ApplyNewDocumentDefaults(citationReportFileData, out InvestigationProjectViewModel projectViewModel, out string startingFile))
			{
				return false;
			}

			// The report is titled after the starting template; for example "Audit Plan.docx"
			// gives "Audit Plan". A blank name keeps the default title.
			if (!string.IsNullOrWhiteSpace(startingFile))
			{
				var reportTitle = Path.GetFileNameWithoutExtension(startingFile)?.Trim();
				if (!string.IsNullOrWhiteSpace(reportTitle))
				{
					report.Title = reportTitle;
				}
			}

			mainWindowViewModel.InvestigationProjectViewModel = projectViewModel;

			this.citationReportFileData = citationReportFileData;
			CitationFileType = citationReportFileData.CitationFileType;
			// Sources and viewer start empty for the new document.
			mainWindowViewModel.BibliographicSources = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Windows.Word.ViewModels.BibliographicSourceViewModel>();
			mainWindowViewModel.ClearDocumentViewer();

			switch (this.CitationReportFileData.CitationFileType)
			{
				case CitationFileType.Reports:
					// The document comes from the editor when useCurrentDocument is set, otherwise
					// from the starting template if that file exists, otherwise it is a blank
					// document with the environment defaults.
					if (newRadDocument == null && !string.IsNullOrEmpty(startingFile) && File.Exists(startingFile))
					{
						newRadDocument = new FileInfo(startingFile).ReportDocumentToRadDocument();
					}
					if (newRadDocument == null)
					{
						newRadDocument = new RadDocument();
						ApplyEnvironmentDocumentDefaults(newRadDocument);
					}
					PrepareDocumentWithInvestigationStyle(newRadDocument);
					// Styles are ensured here, and the flag makes the next call to
					// EnsureCustomStylesInDocumentForLoadedFile return without work.
					EnsureCustomStylesInDocumentForLoadedFile(newRadDocument, citationReportFileData);
					skipEnsureCustomStylesOnNextDocumentLoaded = true;
					mainWindowViewModel.MainDocument = newRadDocument;
					var creationFile = CitationReportFile.CreateFileFromRadDocumentUsingExtensions(
						filePath,
						newRadDocument,
						CitationReportFileData,
						this.linkBuilder,
						mapperProvider,
						jsonTypeInfoResolver);
					citationReportFile = creationFile;
					if (!string.IsNullOrWhiteSpace(report.Title))
					{
						// The package manifest gets the same title as the report.
						creationFile.SetReportManifestTitle(activeReportId, report.Title);
					}
					break;
				// A Citation package is built from the starting file, or from an empty path when
				// there is none; other file types create no package.
				case CitationFileType.Citation:
					var file = CitationReportFile.CreateFileUsingExtensions(
						filePath,
						startingFile ?? string.Empty,
						CitationReportFileData,
						linkBuilder,
						mapperProvider,
						jsonTypeInfoResolver);
					citationReportFile = file;
					break;
			}

			mainWindowViewModel.SetLoadedFileNameWithoutOpening(filePath);
			mainWindowViewModel.SetRibbonTitleToFileName();
			mainWindowViewModel.SyncOpenedFileTracking(filePath, true);
			mainWindowViewModel.UpdateMruFileCount();
			// Marks the document as initial, so the first pending-changes check does not prompt.
			ResetDirtyState(treatAsInitialDocument: true);

			mainWindowViewModel?.NotifyNewDocumentCreated();
			return true;
		}

		/// <summary>
		/// Builds a new investigation and report options from the environment and writes the
		/// options into the new file data. Returns false with null outputs when there are no
		/// environment settings.
		/// </summary>
		private bool ApplyNewDocumentDefaults(
			CitationReportFileData localCitationReportFileData,
			out InvestigationProjectViewModel projectViewModel,
			out string startingFile)
		{
			projectViewModel = null;
			startingFile = null;

			var environment = mainWindowViewModel.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel;
			if (environment == null)
			{
				return false;
			}

			projectViewModel = CitationReportFileData.NewInvestigation();
			var itemKeySettings = (ItemKeySettingsViewModel)projectViewModel.DocumentManager.ItemKeySettings;
			// An item key without a prefix gets four digits; a key with a prefix keeps its count.
			if (itemKeySettings != null
				&& string.IsNullOrWhiteSpace(itemKeySettings.Prefix)
				&& itemKeySettings.NumberOfDigits != 4)
			{
				itemKeySettings.NumberOfDigits = 4;
			}

			var linkedReportOptionsViewModel = new LinkedReportOptionsViewModel("in8Cite", mainWindowViewModel.WordEnvironmentManagerStorage)
			{
				CitationTemplateReportTemplateManagement = environment.ReportTemplateManagementViewModelCitation,
				SnippetReportTemplateManagement = environment.ReportTemplateManagementViewModelSnippets,
				ItemKeySettings = itemKeySettings
			};
			linkedReportOptionsViewModel.CitationTemplateReportTemplateManagement.RequestTemplateManagement = false;
			linkedReportOptionsViewModel.SnippetReportTemplateManagement.RequestTemplateManagement = false;
			linkedReportOptionsViewModel.SetCurrentInfo(localCitationReportFileData);
			linkedReportOptionsViewModel.AllowAddTemplateFile = false;
			linkedReportOptionsViewModel.ShowNewFileOptions = false;
			linkedReportOptionsViewModel.CitationTemplateReportTemplateManagement.SetReportTemplateTreeItems();
			SetCitationReportFileData(localCitationReportFileData, linkedReportOptionsViewModel);

			// A pending startup template that still exists takes precedence and is used once only;
			// otherwise the options' starting file is used.
			if (!string.IsNullOrWhiteSpace(pendingStartupStartingTemplatePath)
				&& File.Exists(pendingStartupStartingTemplatePath))
			{
				startingFile = pendingStartupStartingTemplatePath;
				pendingStartupStartingTemplatePath = null;
			}
			else
			{
				startingFile = linkedReportOptionsViewModel.GetStartingFile();
			}

			return true;
		}

		/// <summary>
		/// The first existing path becomes the starting template and later ones are queued; blank
		/// or missing paths are skipped, and null only clears. Example: ["missing.xaml", "b.xaml",
		/// "c.docx"] gives starting "b.xaml" and queue ["c.docx"].
		/// </summary>
		internal void SetPendingStartupStartingTemplates(IReadOnlyList<string> templatePaths)
		{
			pendingStartupStartingTemplatePath = null;
			pendingStartupAdditionalTemplatePaths = new List<string>();
			if (templatePaths == null)
			{
				return;
			}

			foreach (var templatePath in templatePaths)
			{
				if (string.IsNullOrWhiteSpace(templatePath) || !File.Exists(templatePath))
				{
					continue;
				}

				if (pendingStartupStartingTemplatePath == null)
				{
					pendingStartupStartingTemplatePath = templatePath;
				}
				else
				{
					pendingStartupAdditionalTemplatePaths.Add(templatePath);
				}
			}
		}

		internal void SetPendingStartupStartingTemplate(string templateFilePath)
		{
			SetPendingStartupStartingTemplates(
				string.IsNullOrWhiteSpace(templateFilePath) ? null : new[] { templateFilePath });
		}

		/// <summary>
		/// Hands over the queue and starts a new empty one, so a second call returns an empty list.
		/// </summary>
		internal IReadOnlyList<string> ConsumePendingStartupAdditionalTemplatePaths()
		{
			var result = pendingStartupAdditionalTemplatePaths ?? new List<string>();
			pendingStartupAdditionalTemplatePaths = new List<string>();
			return result;
		}

		/// <summary>
		/// Adds the shared investigation style under its key only when the key is free, then
		/// selects the shared instance even when another style holds that key.
		/// </summary>
		public void SetInvestigationReferenceStyle(RadDocument radDocument)
		{
			if (!radDocument.BibliographicStyles.ContainsKey(investigationRefereceStyle.Key))
			{
				radDocument.BibliographicStyles.Add(investigationRefereceStyle.Key, investigationRefereceStyle);
			}

			if (!ReferenceEquals(radDocument.SelectedBibliographicStyle, investigationRefereceStyle))
			{
				radDocument.SelectedBibliographicStyle = investigationRefereceStyle;
			}
		}

		/// <summary>
		/// Null documents are ignored. The settings come from the environment view model and are
		/// applied to the shared style instance.
		/// </summary>
		public void PrepareDocumentWithInvestigationStyle(RadDocument radDocument)
		{
			if (radDocument == null)
			{
				return;
			}

			SetInvestigationReferenceStyle(radDocument);
			investigationRefereceStyle.SetStyleSettings(mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel);
		}

		/// <summary>
		/// Does nothing without a document or environment settings.
		/// </summary>
		public void ApplyEnvironmentDocumentDefaults(RadDocument radDocument)
		{
			if (radDocument == null || mainWindowViewModel?.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel == null)
			{
				return;
			}

			radDocument.SetDocumentDefaults(mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel.GetDocumentDefaults());
		}

		/// <summary>
		/// Unlike PrepareDocumentWithInvestigationStyle, the style settings come from the file
		/// data, and are applied only when the selected style is an investigation style.
		/// </summary>
		public void PrepareReloadedDocumentAfterMigration(
			RadDocument reloadedDocument,
			CitationReportFileData citationReportFileData)
		{
			if (reloadedDocument == null)
			{
				return;
			}

			EnsureCustomStylesInDocumentForLoadedFile(reloadedDocument, citationReportFileData);
			SetInvestigationReferenceStyle(reloadedDocument);

			if (reloadedDocument.SelectedBibliographicStyle is InvestigationReferenceStyle reloadedStyle)
			{
				reloadedStyle.SetStyleSettings(citationReportFileData);
			}
		}

		public void ApplyMigrationResult(MigrationResult migrationResult)
		{
			if (migrationResult?.ReloadedDocument == null)
			{
				return;
			}

			PrepareReloadedDocumentAfterMigration(migrationResult.ReloadedDocument, CitationReportFileData);
		}

		private void EnsureCustomStylesInDocument(RadDocument radDocument, CitationReportFileData citationReportFileData)
		{
			StyleDefinitionUtility.EnsureCustomStylesInDocument(
				radDocument,
				citationReportFileData,
				mainWindowViewModel.WordEnvironmentManagerStorage);
		}

		/// <summary>
		/// Both arguments must be non-null. A pending skip flag is consumed first, and a call made
		/// while styles are already being ensured returns at once.
		/// </summary>
		public void EnsureCustomStylesInDocumentForLoadedFile(RadDocument radDocument, CitationReportFileData citationReportFileData)
		{
			if (radDocument == null || citationReportFileData == null)
			{
				return;
			}

			if (skipEnsureCustomStylesOnNextDocumentLoaded)
			{
				skipEnsureCustomStylesOnNextDocumentLoaded = false;
				return;
			}

			if (isEnsuringCustomStyles)
			{
				return;
			}

			try
			{
				isEnsuringCustomStyles = true;
				EnsureCustomStylesInDocument(radDocument, citationReportFileData);
			}
			finally
			{
				isEnsuringCustomStyles = false;
			}
		}

		/// <summary>
		/// Ensures the styles now and suppresses the next pass, so the report being switched in is
		/// not processed twice.
		/// </summary>
		internal void EnsureCustomStylesBeforeReportSwitch(
			RadDocument radDocument,
			CitationReportFileData citationReportFileData)
		{
			EnsureCustomStylesInDocumentForLoadedFile(radDocument, citationReportFileData);
			skipEnsureCustomStylesOnNextDocumentLoaded = true;
		}

		/// <summary>
		/// Stops when the pending-changes prompt is cancelled. Unless a full filter is given, the
		/// dialog offers the package format, plus .docx when Word files are allowed. The method
		/// only assigns the chosen name to LoadedFileName.
		/// </summary>
		internal void OpenFileCommandHandler(string parameter)
		{
			if (this.CheckPendingChanges())
			{
				return;
			}

			var openFileDialog = new OpenFileDialog();

			string filter = parameter;
			var citationDocumentFormatProvider = GetOrCreateFormatProvider();
			if (filter != null && filter.Contains("|"))
			{
				openFileDialog.Filter = filter;
			}
			else
			{
				string newFilter = FileHelper.GetFilter(citationDocumentFormatProvider);
				if (this.AllowWordFileOpen)
				{
					newFilter = newFilter + "|" + FileHelper.GetFilter(FileHelper.GetFormatProvider(".docx"));
				}

				openFileDialog.Filter = newFilter;
			}

			var showDialog = openFileDialog.ShowDialog(Application.Current?.MainWindow);

			if (showDialog.GetValueOrDefault())
			{
				mainWindowViewModel.LoadedFileName = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Replaces the open package handle. The cache and the provider's reference are dropped
		/// before the old file is disposed, and the file type is then read from the new package.
		/// </summary>
		public void LoadCitationFile(string fileName)
		{
			ClearReportDocumentCache();
			DetachCachedFormatProviderCitationReportFile();
			citationReportFile?.Dispose();
			citationReportFile = new CitationReportFile(fileName, linkBuilder, mapperProvider, jsonTypeInfoResolver);
			CitationFileType = citationReportFile.GetCitationFileType();
		}

		/// <summary>
		/// Frees everything tied to the current path: cached documents, the path mutex, the
		/// provider's package reference and the package itself.
		/// </summary>
		internal void ReleaseCitationReportFileHandles()
		{
			ClearReportDocumentCache();
			CloseOpenedFile();
			DetachCachedFormatProviderCitationReportFile();
			citationReportFile?.Dispose();
			citationReportFile = null;
		}

		/// <summary>
		/// Unbinds the cached provider from its package, data and location. The provider's package
		/// is disposed here only when it is not citationReportFile, which both callers dispose
		/// next, so no package is disposed twice.
		/// </summary>
		private void DetachCachedFormatProviderCitationReportFile()
		{
			if (cachedFormatProvider == null)
			{
				return;
			}

			var formatProviderFile = cachedFormatProvider.CitationReportFile;
			cachedFormatProvider.CitationReportFile = null;
			cachedFormatProvider.CitationReportFileData = null;
			cachedFormatProvider.FileLocation = null;
			if (formatProviderFile != null && !ReferenceEquals(formatProviderFile, citationReportFile))
			{
				formatProviderFile.Dispose();
			}
		}

		/// <summary>
		/// Disposes the open citation report file and clears its cached report data.
		/// </summary>
		public void CloseCurrentCitationReport()
		{
			ClearReportDocumentCache();
			citationReportFileData = null;
			CitationReportFile?.Dispose();
		}

		/// <summary>
		/// ReleaseMutex must run on the thread that took the mutex in RegisterFileOpen, otherwise
		/// it throws.
		/// </summary>
		public void CloseOpenedFile()
		{
			if (fileMutex == null)
			{
				return;
			}

			fileMutex.ReleaseMutex();
			fileMutex.Dispose();
			fileMutex = null;
		}

		/// <summary>Linked report export properties whose changes are not persisted.</summary>
		private static readonly HashSet<string> LinkedReportExportStatisticsPropertyNames = new HashSet<string>(StringComparer.Ordinal)
		{
			"CitationsHidden",
			"CitationsUsed",
			"CitationsNotUsed",
			"CitationsTotal",
			"CitationsInReport",
			"CitationsAttachments",
			"ReportPages",
			"ReportFinalPages",
			"ReportFinalPagesAllCitations",
			"ReportFinalPagesUsedCitations",
			"InvalidLinks",
			"MissingLinks",
			"ReportGenerationInformation",
			"CustomInstructionFileName",
			"ExportType",
			"ShowComments",
			"TOCFeild",
			"CitationFileType",
			"CitationReportFile",
			"StorageApplicaitonName",
			"DefaultInstructionFile",
			"FileOutputPath",
			"StampFontType",
			"LogoPages",
			"LogoFilePath",
			"StatsVisible",
		};

		/// <summary>
		/// Null or empty names return false; any name outside the set returns true.
		/// </summary>
		public static bool ShouldPersistLinkedReportExportPropertyChange(string propertyName)
		{
			return !string.IsNullOrEmpty(propertyName) && !LinkedReportExportStatisticsPropertyNames.Contains(propertyName);
		}

		/// <summary>
		/// Persist PDF export UI fields to the .cit container.
		/// </summary>
		public bool TryPersistLinkedReportExportSettings()
		{
			// Returns true only when the write ran successfully or was scheduled. It needs a
			// writable session, an open package and file data, and a loaded name that is either a
			// .cit path or an existing file.
			if ((mainWindowViewModel?.IsReadOnlySession ?? false)
				|| citationReportFile == null
				|| citationReportFileData == null)
			{
				return false;
			}

			var loadedFile = mainWindowViewModel.LoadedFileName;
			if (string.IsNullOrWhiteSpace(loadedFile))
			{
				return false;
			}

			if (!string.Equals(
					Path.GetExtension(loadedFile)?.TrimStart('.') ?? string.Empty,
					CitExt,
					StringComparison.OrdinalIgnoreCase)
				&& !LoadedFile)
			{
				return false;
			}

			var dispatcher = mainWindowViewModel.Dispatcher;
			// On the UI thread, or when there is no dispatcher, the write runs at once and its
			// result is returned.
			if (dispatcher == null || dispatcher.CheckAccess())
			{
				return PersistLinkedReportExportSettingsCore();
			}

			// Off the UI thread the write is debounced on the dispatcher: each call restarts a 400
			// ms timer, so a burst of changes within 400 ms leads to one write. The timer is
			// rebuilt when the dispatcher differs from the one it was made for.
			if (linkedReportExportSettingsPersistTimer == null)
			{
				linkedReportExportSettingsPersistTimer = new System.Windows.Threading.DispatcherTimer(
					TimeSpan.FromMilliseconds(400),
					System.Windows.Threading.DispatcherPriority.Background,
					LinkedReportExportSettingsPersistTimer_Tick,
					dispatcher);
			}
			else if (!ReferenceEquals(linkedReportExportSettingsPersistTimer.Dispatcher, dispatcher))
			{
				linkedReportExportSettingsPersistTimer.Stop();
				linkedReportExportSettingsPersistTimer = new System.Windows.Threading.DispatcherTimer(
					TimeSpan.FromMilliseconds(400),
					System.Windows.Threading.DispatcherPriority.Background,
					LinkedReportExportSettingsPersistTimer_Tick,
					dispatcher);
			}

			linkedReportExportSettingsPersistPending = true;
			linkedReportExportSettingsPersistTimer.Stop();
			linkedReportExportSettingsPersistTimer.Start();
			return true;
		}

		/// <summary>
		/// One-shot tick: the timer stops itself and writes only if a write is still owed.
		/// </summary>
		private void LinkedReportExportSettingsPersistTimer_Tick(object sender, EventArgs e)
		{
			linkedReportExportSettingsPersistTimer?.Stop();
			if (!linkedReportExportSettingsPersistPending)
			{
				return;
			}

			linkedReportExportSettingsPersistPending = false;
			PersistLinkedReportExportSettingsCore();
		}

		/// <summary>
		/// Repeats the guards, because a timer tick can run after the package was closed or the
		/// session turned read-only.
		/// </summary>
		private bool PersistLinkedReportExportSettingsCore()
		{
			if ((mainWindowViewModel?.IsReadOnlySession ?? false)
				|| citationReportFile == null
				|| citationReportFileData == null)
			{
				return false;
			}

			var loadedFile = mainWindowViewModel.LoadedFileName;
			if (string.IsNullOrWhiteSpace(loadedFile))
			{
				return false;
			}

			if (!string.Equals(
					Path.GetExtension(loadedFile)?.TrimStart('.') ?? string.Empty,
					CitExt,
					StringComparison.OrdinalIgnoreCase)
				&& !LoadedFile)
			{
				return false;
			}

			// While a save holds the semaphore, the write is rescheduled for 400 ms later instead
			// of waiting, and false is returned.
			if (!documentExportSerialization.Wait(0))
			{
				var dispatcher = mainWindowViewModel.Dispatcher;
				if (dispatcher != null)
				{
					linkedReportExportSettingsPersistPending = true;
					if (linkedReportExportSettingsPersistTimer == null)
					{
						linkedReportExportSettingsPersistTimer = new System.Windows.Threading.DispatcherTimer(
							TimeSpan.FromMilliseconds(400),
							System.Windows.Threading.DispatcherPriority.Background,
							LinkedReportExportSettingsPersistTimer_Tick,
							dispatcher);
					}

					linkedReportExportSettingsPersistTimer.Stop();
					linkedReportExportSettingsPersistTimer.Start();
				}

				return false;
			}

			try
			{
				// Sources are synced and the file data written under the data's lock; any
				// exception gives false.
				lock (citationReportFileData.SyncRoot)
				{
					if (mainWindowViewModel.BibliographicSources != null)
					{
						citationReportFileData.BibliographicSourceStorages = mainWindowViewModel.BibliographicSources.ToDtoList();
					}

					return citationReportFile.UpdateCitationReport(citationReportFileData);
				}
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				documentExportSerialization.Release();
			}
		}

		/// <summary>
		/// Returns whether the flag was applied. Marking dirty is refused in read-only sessions and
		/// reports. Clearing is refused while the temp document is dirty, so it stays dirty until
		/// it is saved under a real name. Marking dirty also drops the active report's cached
		/// document, and any change of value refreshes the ribbon title.
		/// </summary>
		public bool TrySetDocumentChanged(bool hasChanges)
		{
			if (hasChanges)
			{
				if ((mainWindowViewModel?.IsReadOnlySession ?? false)
					|| (mainWindowViewModel?.ReadOnlyReport ?? false))
				{
					return false;
				}
			}

			var previous = documentChanged;
			if (hasChanges)
			{
				// Any real change ends the initial-document state.
				isInitialDocument = false;
			}

			if (IsNewDefaultFile && documentChanged && !hasChanges)
			{
				saveDiagnosticsUtility?.LogDebug(
					$"TrySetDocumentChanged ignored hasChanges={hasChanges} previous={previous} isNewDefaultFile={IsNewDefaultFile}",
					GetCurrentReportGuid());
				return false;
			}

			documentChanged = hasChanges;
			saveDiagnosticsUtility?.LogDebug(
				$"TrySetDocumentChanged applied hasChanges={hasChanges} previous={previous} isNewDefaultFile={IsNewDefaultFile}",
				GetCurrentReportGuid());

			if (hasChanges)
			{
				InvalidateCachedReportDocument(GetCurrentReportGuid() ?? Guid.Empty);
			}

			if (previous != hasChanges)
			{
				mainWindowViewModel?.SetRibbonTitleToFileName();
			}

			return true;
		}

		/// <summary>
		/// A package save clears this flag.
		/// </summary>
		internal void RequestLiveLinkPropagation()
		{
			liveLinkPropagationPending = true;
		}

		internal bool ShouldPropagateLiveLinkChangesToOtherReports()
		{
			return liveLinkPropagationPending;
		}

		internal void ClearLiveLinkPropagationPending()
		{
			liveLinkPropagationPending = false;
		}

		/// <summary>
		/// Caches the editor's document under the active report id; it does nothing when there is
		/// no id or no document.
		/// </summary>
		internal void StageActiveReportDocumentInCache()
		{
			Guid activeReportId = GetCurrentReportGuid() ?? Guid.Empty;
			var activeDocument = mainWindowViewModel?.MainDocument;
			if (activeReportId == Guid.Empty || activeDocument == null)
			{
				return;
			}

			reportDocumentCache[activeReportId] = activeDocument;
		}

		/// <summary>
		/// Guid.Empty never matches, and a stored null counts as a miss.
		/// </summary>
		internal bool TryGetCachedReportDocument(Guid reportId, out RadDocument document)
		{
			if (reportId == Guid.Empty)
			{
				document = null;
				return false;
			}

			return reportDocumentCache.TryGetValue(reportId, out document) && document != null;
		}

		internal void CacheReportDocument(Guid reportId, RadDocument document)
		{
			if (reportId == Guid.Empty || document == null)
			{
				return;
			}

			reportDocumentCache[reportId] = document;
		}

		internal void InvalidateCachedReportDocument(Guid reportId)
		{
			if (reportId == Guid.Empty)
			{
				return;
			}

			reportDocumentCache.Remove(reportId);
		}

		internal void ClearReportDocumentCache()
		{
			reportDocumentCache.Clear();
		}

		/// <summary>
		/// Clears the dirty flag unconditionally, unlike TrySetDocumentChanged(false), and sets the
		/// initial-document flag as requested.
		/// </summary>
		internal void ResetDirtyState(bool treatAsInitialDocument = false)
		{
			var previous = documentChanged;
			documentChanged = false;
			isInitialDocument = treatAsInitialDocument;
			saveDiagnosticsUtility?.LogDebug(
				$"ResetDirtyState applied previous={previous} treatAsInitialDocument={treatAsInitialDocument}",
				GetCurrentReportGuid());
			if (previous != documentChanged)
			{
				mainWindowViewModel?.SetRibbonTitleToFileName();
			}
		}

		/// <summary>
		/// Opens filePath into a RadDocument. The path's mutex is taken first, and null is returned
		/// when it is already held. .cit files use the cached provider and the shared package
		/// handle; other extensions use the registered provider. Load errors become alerts and the
		/// method returns null.
		/// </summary>
		internal RadDocument OpenRadDocument(
			string filePath,
			bool suppressLoadErrorDialogs = false,
			bool assignToEditor = true)
		{
			// A named mutex already exists for the path in this or another process, so the file is
			// treated as already open.
			if (!RegisterFileOpen(filePath)) { return null; }

			var citationDocumentFormatProvider = GetOrCreateFormatProvider();
			RadDocument newDocument = null;

			var extension = Path.GetExtension(filePath).ToLower();

			// The extension keeps its dot, for example ".cit"; the Reports extension is compared
			// without it.
			IDocumentFormatProvider formatProvider = DocumentFormatProvidersManager.GetProviderByExtension(extension);
			var citationFile = CitationFile.GetCitationFile(CitationFileType.Reports);
			if (extension.Replace(".", string.Empty) == citationFile.Extension)
			{
				formatProvider = citationDocumentFormatProvider;

				mainWindowViewModel.CitationFileType = CitationFileType.Reports;
			}

			if (formatProvider == null)
			{
				WrappedRadWindow.Alert(Telerik.Windows.Controls.LocalizationManager.GetString("Documents_OpenDocumentCommand_UnsupportedFileFormat"));
				return null;
			}
			var alreadyError = false;
			try
			{
				Stream xamlStream = null;
				mainWindowViewModel.IsBusyMainWindow = true;
				mainWindowViewModel.LoadUpgradeProgressReporter?.ReportStep(Resources.CitationReportUpgradeStepDocumentText);
				// Sets the static citation-sources folder from the file's full path and the loaded
				// name plus "-CitationSources".
				RadDocumentEditorExtensionsCitation.DocumentLocalFolder = Path.Combine(
					Path.GetFullPath(filePath),
					Path.GetFileNameWithoutExtension(mainWindowViewModel.LoadedFileName) + "-CitationSources");
				using (xamlStream)
				{
					if (formatProvider is CitationDocumentFormatProvider)
					{
						// Only create a new CitationReportFile if one doesn't exist or the file location changed
						// This avoids creating a file handle lock when switching between reports
						if (CitationReportFile == null || !string.Equals(CitationReportFile.FilePath, filePath, StringComparison.OrdinalIgnoreCase))
						{
							LoadCitationFile(filePath);
						}
						citationDocumentFormatProvider.FileLocation = filePath;
						citationDocumentFormatProvider.CitationReportFile = CitationReportFile;
						var fileVersion = citationDocumentFormatProvider.GetFileVersion();

						// Packages with a version above 8 are refused with an alert, the package
						// is disposed and null is returned.
						if (fileVersion > 8)
						{
							var message = $"{Resources.FileVersionIsNewerText}\n\nFile version: {fileVersion}, Current version: 8";
							if (!alreadyError)
							{
								WrappedRadWindow.Alert(message);
								alreadyError = true;
							}
							// The mutex taken by RegisterFileOpen is still held after this early
							// return; LegacyOpenFile releases it when it does not keep the file.
							citationDocumentFormatProvider.CitationReportFile?.Dispose();
							return null;
						}
					}

					if (formatProvider is XamlFormatProvider xamlFormatProviderForReport)
					{
						XamlFormatProviderUtility.ConfigureAllowedAssemblies(xamlFormatProviderForReport);
					}
					newDocument = formatProvider.Import(xamlStream);
					this.SetDocumentTitle(Path.GetFileName(filePath));
					citationDocumentFormatProvider.FileLocation = mainWindowViewModel.LoadedFileName;
					// After the import, the provider exposes the file data it read, and that
					// data's version is checked.
					citationReportFileData = citationDocumentFormatProvider.CitationReportFileData;
					citationReportFileData?.VersionCheck();
					if (citationReportFileData != null)
					{
						if (mainWindowViewModel.WordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel != null)
						{
							var viewModel = mainWindowViewModel.WordEnvironmentManagerStorage.CiteReportEnvironmentViewModel;
							// Style definition names missing from the file are filled from the
							// environment, or from the built-in defaults.
							if (string.IsNullOrEmpty(citationReportFileData.LinkedStyleDefinition))
							{
								citationReportFileData.LinkedStyleDefinition = !string.IsNullOrEmpty(viewModel.CitationDefaultLinkStyleDefinition) ? viewModel.CitationDefaultLinkStyleDefinition : CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.Name;
							}
							if (string.IsNullOrEmpty(citationReportFileData.AttachedStyleDefinition))
							{
								citationReportFileData.AttachedStyleDefinition = !string.IsNullOrEmpty(viewModel.CitationDefaultAttachmentStyleDefinition) ? viewModel.CitationDefaultAttachmentStyleDefinition : CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.Name;
							}
						}
					}

					// A missing document or missing data fails the open. suppressLoadErrorDialogs
					// silences only this alert and those of the first two catches.
					if (newDocument == null || citationReportFileData == null)
					{
						if (!alreadyError && !suppressLoadErrorDialogs)
						{
							string errorMessage = string.Empty;
							if (newDocument == null && citationReportFileData == null)
							{
								errorMessage = Resources.LoadFailureRadDocumentNull + "\n\n" + Resources.LoadFailureCitationReportFileDataAfterImport;
							}
							else if (newDocument == null)
							{
								errorMessage = Resources.LoadFailureRadDocumentNull;
							}
							else
							{
								errorMessage = Resources.LoadFailureCitationReportFileDataAfterImport;
							}
							WrappedRadWindow.Alert(errorMessage);
							alreadyError = true;
						}
						citationDocumentFormatProvider.CitationReportFile?.Dispose();
						return null;
					}

					if (this.mainWindowViewModel.OpenedFile != null)
					{
						// The opened-file record takes the package's GUID.
						this.mainWindowViewModel.OpenedFile.FileGuid = citationReportFileData.FileGuid;
					}

					mainWindowViewModel.IsSpellCheckingEnabled = citationReportFileData.CitationReportEnvironment.IsSpellCheckingEnabled;

					PrepareDocumentWithInvestigationStyle(newDocument);
					mainWindowViewModel.ClearDocumentViewer();

					// With assignToEditor false, the document is returned without replacing the
					// one in the editor.
					if (assignToEditor)
					{
						mainWindowViewModel.Load(newDocument);
					}
					return newDocument;
				}
			}
			catch (FileNotFoundException exception)
			{
				if (!alreadyError && !suppressLoadErrorDialogs)
				{
					WrappedRadWindow.Alert("Cannot open document: " + exception.Message);
					alreadyError = true;
				}
			}
			catch (InvalidOperationException exception )
			{
				if (!alreadyError && !suppressLoadErrorDialogs)
				{
					WrappedRadWindow.Alert("Cannot open document: " + exception.Message);
					alreadyError = true;
				}
			}
			catch (System.IO.IOException)
			{
				// Lock errors always show an alert, even when dialogs are suppressed.
				if (!alreadyError)
				{
					WrappedRadWindow.Alert(Telerik.Windows.Controls.LocalizationManager.GetString("Documents_OpenDocumentCommand_TheFileIsLocked"));
					alreadyError = true;
				}
			}
			catch (Exception exception)
			{
				if (!alreadyError)
				{
					WrappedRadWindow.Alert(Telerik.Windows.Controls.LocalizationManager.GetString("Documents_OpenDocumentCommand_TheFileCannotBeOpened")
					+ "\n\nError: " + exception.Message);
					alreadyError = true;
				}
			}
			finally
			{
				// Busy state is cleared on every path, including the early returns.
				mainWindowViewModel.IsBusyMainWindow = false;
			}
			return null;
		}

		#region Helpers

		/// <summary>
		/// -1 is Timeout.Infinite for both due time and period, which disables the timer until
		/// RestartBackupTimer runs.
		/// </summary>
		public void StopBackupTimer()
		{
			backupTimer.Change(-1, -1);
		}

		/// <summary>
		/// Restarts a full interval counted from now.
		/// </summary>
		public void RestartBackupTimer()
		{
			backupTimer.Change(BackupTimeConverted, BackupTimeConverted);
		}

		/// <summary>
		/// Sets the editor's read-only state on the editor's own dispatcher. Read-only stops
		/// backups; editable restarts them only when a document is loaded.
		/// </summary>
		internal void SetDocumentReadOnly(bool isReadOnly)
		{
			var radRichTextBox = mainWindowViewModel.Commands?.AssociatedRichTextBox;
			if (radRichTextBox != null)
			{
				if (radRichTextBox.Dispatcher.CheckAccess())
				{
					radRichTextBox.IsReadOnly = isReadOnly;
				}
				else
				{
					radRichTextBox.Dispatcher.Invoke(() => radRichTextBox.IsReadOnly = isReadOnly);
				}
			}

			if (isReadOnly)
			{
				StopBackupTimer();
				return;
			}

			if (mainWindowViewModel.MainDocument != null)
			{
				RestartBackupTimer();
			}
		}

		/// <summary>
		/// Copies the package's main entry to a new random temp file ending in .pdf and stores its
		/// path in MainDocumentTempFile, which Citation-type saves read back. It then sets the
		/// title and the loaded name and clears the viewer. An open package is required.
		/// </summary>
		public string GetMainDocument(string filePath)
		{
			using (var file = citationReportFile.GetCitationReportFile())
			{
				MainDocumentTempFile = Path.Combine(
					Path.GetTempPath(),
					Path.GetRandomFileName() + Guid.NewGuid().ToString() + ".pdf");
				using (var fileStream = System.IO.File.Create(MainDocumentTempFile))
				{
					file.CopyTo(fileStream);
				}
			}

			SetDocumentTitle(System.IO.Path.GetFileName(filePath));
			mainWindowViewModel.LoadedFileName = filePath;
			mainWindowViewModel.ClearDocumentViewer();
			return MainDocumentTempFile;
		}

		/// <summary>
		/// Static look at a package for diagnostics. Missing files and unsupported extensions are
		/// flagged and returned early. For .cit files the archive entries, document and data are
		/// read, and any exception is stored on the result instead of being thrown. It still sets
		/// the shared citation-sources folder and may register its own .cit provider.
		/// </summary>
		internal static CitationReportInspection GetCitationReportInspection(string filePath, ILinkBuilder linkBuilder, IGenericProvider<IMapper> mapper, IJsonTypeInfoResolver jsonTypeInfoResolver)
		{
			var citationReportInspection = new CitationReportInspection(linkBuilder, mapper, jsonTypeInfoResolver);
			citationReportInspection.ApplicationName = "in8Cite";
			citationReportInspection.FileName = filePath;
			if (!File.Exists(filePath))
			{
				citationReportInspection.FileDoesNotExist = true;
				return citationReportInspection;
			}
			var citationDocumentFormatProvider = new CitationDocumentFormatProvider(linkBuilder, mapper, jsonTypeInfoResolver);
			if (DocumentFormatProvidersManager.GetProviderByExtension(".cit") == null)
			{
				Telerik.Windows.Documents.FormatProviders.DocumentFormatProvidersManager.RegisterFormatProvider(citationDocumentFormatProvider);
			}

			var extension = Path.GetExtension(filePath).ToLower();
			IDocumentFormatProvider formatProvider = DocumentFormatProvidersManager.GetProviderByExtension(extension);
			var citationFile = CitationFile.GetCitationFile(CitationFileType.Reports);
			if (extension.Replace(".", string.Empty) == citationFile.Extension)
			{
				formatProvider = citationDocumentFormatProvider;
				citationReportInspection.CitationFileType = CitationFileType.Reports;
			}

			if (formatProvider == null)
			{
				citationReportInspection.ProviderIsNull = true;
				return citationReportInspection;
			}

			RadDocumentEditorExtensionsCitation.DocumentLocalFolder   = Path.Combine(
				Path.GetFullPath(filePath),
				Path.GetFileNameWithoutExtension(filePath) + "-CitationSources");

			citationReportInspection.DocumentLocalFolder = RadDocumentEditorExtensionsCitation.DocumentLocalFolder;
			try
			{
				if (citationReportInspection.CitationFileType == CitationFileType.Reports)
				{
					citationDocumentFormatProvider.FileLocation = filePath;
					citationReportInspection.CitationReportFile = citationDocumentFormatProvider.CitationReportFile;
					citationReportInspection.CitationArchiveEntries = citationReportInspection.CitationReportFile.GetCitationArchiveEntries();
					if (formatProvider is XamlFormatProvider inspectionXamlFormatProvider)
					{
						XamlFormatProviderUtility.ConfigureAllowedAssemblies(inspectionXamlFormatProvider);
					}
					citationReportInspection.RadDocument = formatProvider.Import(null);
					citationReportInspection.CitationReportFileData = citationDocumentFormatProvider.CitationReportFileData;
				}
			}
			catch (Exception exception)
			{
				citationReportInspection.CitationDataRetrievalException = exception;
			}

			return citationReportInspection;
		}

		/// <summary>
		/// Takes ownership of a named mutex for the path. Backslashes become underscores because
		/// Windows reserves the backslash in kernel object names for namespace prefixes. On success
		/// the previous path's mutex is released and replaced; otherwise the new handle is disposed
		/// and an alert is shown.
		/// </summary>
		internal bool RegisterFileOpen(string filePath)
		{
			bool createdNew;
			var name = filePath.Replace("\\", "_");
			Mutex newFileMutex = new Mutex(true, name, out createdNew);
			if (!createdNew)
			{
				newFileMutex.Dispose();
				RadWindow.Alert(new DialogParameters
				{
					Content = Resources.DocumentAlreadyOpenedError,
					Owner = Application.Current?.MainWindow
				});
			}
            else
            {
				fileMutex?.ReleaseMutex();
				fileMutex?.Dispose();

				fileMutex = newFileMutex;
			}
			return createdNew;
		}

		/// <summary>
		/// Shows the new-file properties dialog unless isNewTempFile is set, and writes the chosen
		/// options into the file data unless cancelled. Returns (cancelled, new project, starting
		/// file). Null data returns (false, null, null) without a dialog.
		/// </summary>
		internal static (bool, InvestigationProjectViewModel, string) ShowPropertiesWindow(CitationReportFileData citationReportFileData, CiteReportEnvironmentSettingsViewModel citeReportEnvironmentSettingsViewModel, bool isNewTempFile, bool usesRadDocument, string fileName, ICitationStyleProvider citationStyleProvider)
		{
			if (citationReportFileData == null)
			{
				return (false, null, null);
			}

			var result = ShowNewPropertiesWindow(usesRadDocument, "in8Cite", citationReportFileData, citeReportEnvironmentSettingsViewModel, isNewTempFile, fileName, citationStyleProvider);
			bool cancel = result.Item1;
			InvestigationProjectViewModel projectViewModel = result.Item2;
			LinkedReportOptionsViewModel linkedReportOptionsViewModel = result.Item3;

			if (!cancel)
			{
				SetCitationReportFileData(citationReportFileData, linkedReportOptionsViewModel);
			}

			return (cancel, projectViewModel, linkedReportOptionsViewModel?.GetStartingFile());
		}

		/// <summary>
		/// Variant for an existing file. It returns (cancelled, starting file, investigation name)
		/// and passes investigationName back unchanged when the data is null.
		/// </summary>
		internal static (bool, string, string) ShowPropertiesWindow(CitationReportFileData citationReportFileData, ItemKeySettingsViewModel itemKeySettingsViewModel, bool isNewTempFile, ICitationStyleProvider citationStyleProvider, string investigationName)
		{
			if (citationReportFileData == null)
			{
				return (false, null, investigationName);
			}

			var result = ShowExistingPropertiesWindow("in8Cite", citationReportFileData, itemKeySettingsViewModel, isNewTempFile, citationStyleProvider, investigationName);
			bool cancel = result.Item1;
			LinkedReportOptionsViewModel linkedReportOptionsViewModel = result.Item2;

			if (!cancel)
			{
				SetCitationReportFileData(citationReportFileData, linkedReportOptionsViewModel);
			}

			return (cancel, linkedReportOptionsViewModel?.GetStartingFile(), linkedReportOptionsViewModel?.InvestigationName);
		}


		/// <summary>
		/// For a new temp file no dialog is shown and the view model is returned as built.
		/// Otherwise any dialog result other than true cancels and returns no view model.
		/// </summary>
		private static (bool, LinkedReportOptionsViewModel) ShowExistingPropertiesWindow(string storageApplicationName, CitationReportFileData citationReportFileData, ItemKeySettingsViewModel itemKeySettingsViewModel, bool isNewTempFile, ICitationStyleProvider citationStyleProvider, string investigationName)
		{
			if (citationReportFileData == null)
			{
				throw new ArgumentNullException(nameof(citationReportFileData));
			}

			var linkedReportOptionsViewModel = new LinkedReportOptionsViewModel(storageApplicationName, citationStyleProvider);
			linkedReportOptionsViewModel.SetCurrentInfo(citationReportFileData);
			linkedReportOptionsViewModel.ItemKeySettings = itemKeySettingsViewModel;
			linkedReportOptionsViewModel.InvestigationName = investigationName;
			linkedReportOptionsViewModel.CommonFileDialogFilter = new CommonFileDialogFilter();
			linkedReportOptionsViewModel.CommonFileDialogFilter.Extensions.Add(wordExt);
			linkedReportOptionsViewModel.CommonFileDialogFilter.Extensions.Add("docx");

			var LinkedReportOptionWindow = new LinkedReportOptionWindow();
			LinkedReportOptionWindow.Owner = Application.Current?.MainWindow;
			LinkedReportOptionWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			LinkedReportOptionWindow.DataContext = linkedReportOptionsViewModel;
			var cancel = false;
			if (!isNewTempFile)
			{
				cancel = LinkedReportOptionWindow.ShowDialog() != true;
				if (cancel)
				{
					return (true, null);
				}
			}

			return (cancel, linkedReportOptionsViewModel);
		}

		/// <summary>
		/// Builds a new investigation whose item key without a prefix gets four digits. Without a
		/// RadDocument the user may choose Word, templates or a blank start, but not PDF; with one,
		/// the template and new-file options are hidden.
		/// </summary>
		private static (bool, InvestigationProjectViewModel, LinkedReportOptionsViewModel) ShowNewPropertiesWindow(
			bool usesRadDocument,
			string storageApplicationName,
			CitationReportFileData citationReportFileData,
			CiteReportEnvironmentSettingsViewModel citeReportEnvironmentSettingsViewModel, bool isNewTempFile, string fileName, ICitationStyleProvider citationStyleProvider)
		{
			var projectViewModel = CitationReportFileData.NewInvestigation();
			var itemKeySettings = (ItemKeySettingsViewModel)projectViewModel.DocumentManager.ItemKeySettings;
			if (itemKeySettings != null
				&& string.IsNullOrWhiteSpace(itemKeySettings.Prefix)
				&& itemKeySettings.NumberOfDigits != 4)
			{
				itemKeySettings.NumberOfDigits = 4;
			}

			var linkedReportOptionsViewModel = new LinkedReportOptionsViewModel(storageApplicationName, citationStyleProvider)
			{
				CitationTemplateReportTemplateManagement = citeReportEnvironmentSettingsViewModel.ReportTemplateManagementViewModelCitation,
				SnippetReportTemplateManagement = citeReportEnvironmentSettingsViewModel.ReportTemplateManagementViewModelSnippets,
				ItemKeySettings = itemKeySettings
			};
			linkedReportOptionsViewModel.CitationTemplateReportTemplateManagement.RequestTemplateManagement = false;
			linkedReportOptionsViewModel.SnippetReportTemplateManagement.RequestTemplateManagement = false;
			linkedReportOptionsViewModel.SetCurrentInfo(citationReportFileData);
			linkedReportOptionsViewModel.CommonFileDialogFilter = new CommonFileDialogFilter();
			linkedReportOptionsViewModel.CommonFileDialogFilter.Extensions.Add(wordExt);
			linkedReportOptionsViewModel.CommonFileDialogFilter.Extensions.Add("docx");
			if (!usesRadDocument)
			{
				linkedReportOptionsViewModel.AllowWordReport = true;
				linkedReportOptionsViewModel.AllowSelectStartingFile = true;
				linkedReportOptionsViewModel.AllowAddTemplateFile = true;
				linkedReportOptionsViewModel.AllowBlankStartingFile = true;
				linkedReportOptionsViewModel.ShowNewFileOptions = true;
				linkedReportOptionsViewModel.AllowPdfReport = false;
			}
			else
			{
				linkedReportOptionsViewModel.AllowAddTemplateFile = false;
				linkedReportOptionsViewModel.ShowNewFileOptions = false;
			}
			linkedReportOptionsViewModel.CitationTemplateReportTemplateManagement.SetReportTemplateTreeItems();
			var LinkedReportOptionWindow = new LinkedReportOptionWindow();
			LinkedReportOptionWindow.Owner = Application.Current?.MainWindow;
			LinkedReportOptionWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			LinkedReportOptionWindow.DataContext = linkedReportOptionsViewModel;
			var cancel = false;
			if (!isNewTempFile)
			{
				cancel = LinkedReportOptionWindow.ShowDialog() != true;
				if (cancel)
				{
					return (true, null, null);
				}
			}
			return (cancel, projectViewModel, linkedReportOptionsViewModel);
		}

		/// <summary>
		/// Copies the options into the file data, including file type and item key settings,
		/// replacing what was there.
		/// </summary>
		private static void SetCitationReportFileData(CitationReportFileData citationReportFileData, LinkedReportOptionsViewModel linkedReportOptionsViewModel)
		{
			citationReportFileData.CitationReportEnvironment.ShowWordIndex = linkedReportOptionsViewModel.ShowWordIndex;
			citationReportFileData.SetLinkedReportOptions(linkedReportOptionsViewModel);
			citationReportFileData.PdfDocumentInfo = linkedReportOptionsViewModel.GetPdfDocumentInfo();
			citationReportFileData.CitationFileType = linkedReportOptionsViewModel.CitationFileType;
			citationReportFileData.InvestigationStorage.ItemKeySettings = CitationEditor.Mapping.Extensions.ItemKeySettingsMappingExtensions.ToDto(linkedReportOptionsViewModel.ItemKeySettings);
		}

		/// <summary>
		/// Shared by both workers, but acts only while a linked PDF progress view exists. A report
		/// step becomes the current step. Plain worker progress replaces the current step's text
		/// and resets its step progress, or is shown as OCR progress while no step has arrived yet.
		/// When raised off the UI thread, the same logic runs on the UI dispatcher.
		/// </summary>
		private void FileBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (linkedPDFDetailProgressUpdateViewModel == null)
			{
				return;
			}

			// UI updates must run on the WPF dispatcher.
			if (Application.Current?.Dispatcher != null && !Application.Current.Dispatcher.CheckAccess())
			{
				Application.Current.Dispatcher.Invoke(() =>
				{
					if (e.UserState is ReportProgress reportStepProgress)
					{
						reportProgressCurrent = reportStepProgress;
						linkedPDFDetailProgressUpdateViewModel.DisplayReportProgress(reportStepProgress, e.ProgressPercentage);
					}
					else if (e.UserState is IWorkerProgress ocrProgress)
					{
						if (reportProgressCurrent != null)
						{
							reportProgressCurrent.StepText = ocrProgress.Text;
							reportProgressCurrent.StepProgress = 0;
							linkedPDFDetailProgressUpdateViewModel.DisplayReportProgress(reportProgressCurrent, e.ProgressPercentage);
						}
						else
						{
							linkedPDFDetailProgressUpdateViewModel.DisplayOCRProgress(ocrProgress, e.ProgressPercentage);
						}
					}
				});

				return;
			}

			if (e.UserState is ReportProgress stepProgress)
			{
				reportProgressCurrent = stepProgress;
				linkedPDFDetailProgressUpdateViewModel.DisplayReportProgress(stepProgress, e.ProgressPercentage);
			}
			else if (e.UserState is IWorkerProgress progress)
			{
				if (reportProgressCurrent != null)
				{
					reportProgressCurrent.StepText = progress.Text;
					reportProgressCurrent.StepProgress = 0;
					linkedPDFDetailProgressUpdateViewModel.DisplayReportProgress(reportProgressCurrent, e.ProgressPercentage);
				}
				else
				{
					linkedPDFDetailProgressUpdateViewModel.DisplayOCRProgress(progress, e.ProgressPercentage);
				}
			}
		}

		/// <summary>
		/// Work of the save worker on a pool thread. A two-item argument runs the export, any other
		/// list fails with the generic message, and null saves the loaded file on the UI thread.
		/// The complete event goes into e.Result, and the completion handler publishes it.
		/// </summary>
		private void BackgroundWorker_SaveFile(object sender, DoWorkEventArgs e)
		{
			var eventData = new EventData
			{
				EventId = "CitationEditor.StartSaveFile",
				CorrelationId = Guid.NewGuid(),
				Sender = this,
				EventArguments = new StartSaveFileEventArgs(),
			};
			this.eventAggregator?.Publish(eventData);

			backgroundWorkerMessage = string.Empty;

			if (e.Argument != null)
			{
				List<object> saveLocations = e.Argument as List<object>;
				// A two-item list whose items are not the expected types leaves e.Result null.
				if (saveLocations.Count == 2)
				{
					SaveFileDialog saveDialog = saveLocations[0] as SaveFileDialog;
					if (saveDialog != null)
					{
						LinkedReportSaveOptionsViewModel linkedReportSaveOptions = saveLocations[1] as LinkedReportSaveOptionsViewModel;
						if (linkedReportSaveOptions != null)
						{
							var message = SaveFile(saveDialog, linkedReportSaveOptions);
							// SaveFile returns an empty message or "Linked report created" on success;
							// any other message (a failed linked report, an unsupported format, a file
							// that could not be saved) is a failure.
							var isSuccess = string.IsNullOrEmpty(message)
								|| message == "Linked report created";

							var eventDataComplete = new global::SolreTro.Messaging.EventData
							{
								EventId = "CitationEditor.CompleteSaveFile",
								CorrelationId = eventData.CorrelationId,
								Sender = this,
								EventArguments = new global::CitationEditor.EventArguments.CompleteSaveFileEventArgs(message, isSuccess),
							};

							e.Result = eventDataComplete;
						}
					}
				}
				else
				{
					var message = Telerik.Windows.Controls.LocalizationManager.GetString("Documents_SaveCommand_UnableToSaveFile");
					var eventDataComplete = new global::SolreTro.Messaging.EventData
					{
						EventId = "CitationEditor.CompleteSaveFile",
						CorrelationId = eventData.CorrelationId,
						Sender = this,
						EventArguments = new global::CitationEditor.EventArguments.CompleteSaveFileEventArgs(message, false),
					};

					e.Result = eventDataComplete;
					return;
				}
			}
			else
			{
				// SaveLoadedFileCore publishes its own start and complete events with another
				// correlation id. The pair built here reports success unless SaveLoadedFile
				// throws, and a throw ends the worker with an error instead.
				RunSaveLoadedFileOnUiThread();

				var eventDataComplete = new global::SolreTro.Messaging.EventData
				{
					EventId = "CitationEditor.CompleteSaveFile",
					CorrelationId = eventData.CorrelationId,
					Sender = this,
					EventArguments = new global::CitationEditor.EventArguments.CompleteSaveFileEventArgs(string.Empty, true),
				};

				e.Result = eventDataComplete;
			}
		}

		/// <summary>
		/// The backup is queued on the dispatcher without waiting, so the complete event can reach
		/// subscribers before the backup itself has run.
		/// </summary>
		private void BackgroundWorker_BackupFile(object sender, DoWorkEventArgs e)
		{
			var eventData = new EventData
			{
				EventId = "CitationEditor.StartBackupFile",
				CorrelationId = Guid.NewGuid(),
				Sender = this,
				EventArguments = new StartBackupFileEventArgs(),
			};
			this.eventAggregator?.Publish(eventData);

			RunBackupLoadedFileOnUiThread();

			var eventDataComplete = new global::SolreTro.Messaging.EventData
			{
				EventId = "CitationEditor.CompleteBackupFile",
				CorrelationId = eventData.CorrelationId,
				Sender = this,
				EventArguments = new global::CitationEditor.EventArguments.CompleteBackupFileEventArgs(),
			};

			e.Result = eventDataComplete;
		}

		/// <summary>
		/// Invoke blocks the worker until the save finishes on the dispatcher thread; with no
		/// dispatcher, or when already on it, the save runs directly.
		/// </summary>
		private void RunSaveLoadedFileOnUiThread()
		{
			var dispatcher = mainWindowViewModel?.Dispatcher ?? Application.Current?.Dispatcher;
			if (dispatcher == null)
			{
				SaveLoadedFile();
				return;
			}

			if (dispatcher.CheckAccess())
			{
				SaveLoadedFile();
				return;
			}

			dispatcher.Invoke(() => SaveLoadedFile());
		}

		private void RunBackupLoadedFileOnUiThread()
		{
			var dispatcher = mainWindowViewModel?.Dispatcher ?? Application.Current?.Dispatcher;
			if (dispatcher == null)
			{
				BackupLoadedFile();
				return;
			}

			if (dispatcher.CheckAccess())
			{
				BackupLoadedFile();
				return;
			}

			// Backup is best-effort; do not block the background worker on the UI thread.
			dispatcher.BeginInvoke(() => BackupLoadedFile());
		}

		/// <summary>
		/// Runs when the save worker ends. A worker exception is turned into a failed complete
		/// event without a correlation id. The UI work runs on the progress window's dispatcher
		/// when there is one.
		/// </summary>
		private void BackgroundWorkerSaveFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			mainWindowViewModel.IsBusyMainWindow = false;
			mainWindowViewModel.IsBusyCitationEditor = false;
			// Result throws when the worker failed; the error is then completed as a failed save.
			var result = e.Error == null
				? e.Result
				: new EventData { EventId = "CitationEditor.CompleteSaveFile", Sender = this, EventArguments = new CitationEditor.EventArguments.CompleteSaveFileEventArgs(e.Error.Message, false) };

			// Failure messages go to the progress view, and the view is always marked finished.
			// After a successful linked export, the output path and options are stored in the file
			// data, the PDF is opened if requested and the progress window closes unless it is
			// kept open.
			void CompleteUi()
			{
				var isSuccess = false;
				if (result is EventData eventResult &&
					eventResult.EventArguments is CitationEditor.EventArguments.CompleteSaveFileEventArgs completeSaveFileEventArgs)
				{
					isSuccess = completeSaveFileEventArgs.IsSuccess;

					if (!completeSaveFileEventArgs.IsSuccess
						&& !string.IsNullOrWhiteSpace(completeSaveFileEventArgs.Message)
						&& linkedPDFDetailProgressUpdateViewModel != null)
					{
						linkedPDFDetailProgressUpdateViewModel.AddProgressLine(completeSaveFileEventArgs.Message, 0);
					}
				}

				if (linkedPDFDetailProgressUpdateViewModel != null)
				{
					linkedPDFDetailProgressUpdateViewModel.ProcessCompleted();
				}

				if (activeLinkedReportSaveOptions != null && CitationReportFileData != null)
				{
					var exportSettings = LinkedReportExportOptionsUtility.EnsureExportSettings(CitationReportFileData);
					if (isSuccess)
					{
						if (!string.IsNullOrWhiteSpace(activeLinkedReportSaveOptions.FileOutputPath))
						{
							exportSettings.LastLinkedPdfExportPath = activeLinkedReportSaveOptions.FileOutputPath;
							LinkedReportExportOptionsUtility.ApplyToFileData(
								activeLinkedReportSaveOptions,
								CitationReportFileData);
						}
                        if (activeLinkedReportSaveOptions.OpenAfterExported)
                        {
					        if (!string.IsNullOrWhiteSpace(this.linkedPDFDetailProgressUpdateViewModel?.LinkedPdfFilePath) &&
						        File.Exists(this.linkedPDFDetailProgressUpdateViewModel.LinkedPdfFilePath))
					        {
						        global::SolreTro.IO.Shell.OpenFile(this.linkedPDFDetailProgressUpdateViewModel.LinkedPdfFilePath);
					        }
                        }

						if (!activeLinkedReportSaveOptions.KeepProgressDialogOpen)
						{
							linkedPDFReportProgressWindow?.Close();
						}
					}
				}

				// Cleared on success and failure alike, so the next export starts without stale
				// options.
				activeLinkedReportSaveOptions = null;
				mainWindowViewModel.SetRibbonTitleToFileName();
				if (result is EventData eventData)
				{
					eventAggregator?.Publish(eventData);
				}
			}

			var dispatcher = linkedPDFReportProgressWindow?.Dispatcher;
			if (dispatcher != null && !dispatcher.CheckAccess())
			{
				dispatcher.Invoke(CompleteUi);
				return;
			}

			CompleteUi();
		}

		/// <summary>
		/// A failed backup publishes no complete event.
		/// </summary>
		private void BackgroundWorkerBackupFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error == null && e.Result is EventData eventData)
			{
				this.eventAggregator?.Publish(eventData);
			}
		}

		/// <summary>
		/// Counts citation fields with tagName across all reports: the active report is counted in
		/// the live editor, the others from their documents in the package. Example: counts of 3, 2
		/// and 0 give (5, 2). A blank tag returns (0, 0).
		/// </summary>
		public (int TimesCited, int ReportsCited) GetSupportingDocumentCitationUsageAcrossReports(string tagName)
		{
			if (string.IsNullOrWhiteSpace(tagName))
			{
				return (0, 0);
			}

			Guid activeReportId = mainWindowViewModel.CitationReportFileData?.FileGuid ?? Guid.Empty;
			var allReportIds = GetAllReportIds();
			if (allReportIds.Count == 0 && activeReportId != Guid.Empty)
			{
				allReportIds.Add(activeReportId);
			}

			var timesCited = 0;
			var reportsCited = 0;
			foreach (var reportId in allReportIds)
			{
				var citationsInReport = GetReportCitationCountForTag(reportId, tagName, activeReportId);
				if (citationsInReport <= 0)
				{
					continue;
				}

				timesCited += citationsInReport;
				reportsCited++;
			}

			return (timesCited, reportsCited);
		}

		/// <summary>
		/// Merges the ids of the report view models and of the stored reports; the set removes
		/// duplicates, and empty or unparsable ids are skipped.
		/// </summary>
		private HashSet<Guid> GetAllReportIds()
		{
			var reportIds = new HashSet<Guid>();

			if (mainWindowViewModel.ReportViewModels != null)
			{
				foreach (var reportViewModel in mainWindowViewModel.ReportViewModels)
				{
					if (reportViewModel == null)
					{
						continue;
					}

					var reportId = reportViewModel.Id;
					if (reportId != Guid.Empty)
					{
						reportIds.Add(reportId);
					}
				}
			}

			var reports = mainWindowViewModel.CitationReportFileData?.InvestigationStorage?.Reports;
			if (reports != null)
			{
				foreach (var report in reports)
				{
					if (!string.IsNullOrWhiteSpace(report?.Id) && Guid.TryParse(report.Id, out var reportId))
					{
						reportIds.Add(reportId);
					}
				}
			}

			return reportIds;
		}

		/// <summary>
		/// Reports other than the active one are loaded from the package on each call, not from
		/// reportDocumentCache; a missing package or entry counts as 0.
		/// </summary>
		private int GetReportCitationCountForTag(Guid reportId, string tagName, Guid activeReportId)
		{
			if (reportId == activeReportId)
			{
				var activeDocumentEditor = mainWindowViewModel.MainDocumentEditor;
				if (activeDocumentEditor == null)
				{
					return 0;
				}

				return activeDocumentEditor.ReportCiteFieldCount(tagName);
			}

			var loadedCitationFile = CitationReportFile;
			if (loadedCitationFile == null)
			{
				return 0;
			}

			var citationFile = loadedCitationFile.GetCitationFile();
			// A temporary file data object that carries only the id is enough to resolve the
			// report's entry name.
			var selectedReport = new CitationReportFileData
			{
				FileGuid = reportId
			};
			var reportDocumentEntryName = loadedCitationFile.GetReportDocumentEntryName(citationFile, selectedReport);

			RadDocument reportDocument;
			try
			{
				reportDocument = loadedCitationFile.GetCitationReportRadDocumentByName(
					reportDocumentEntryName,
					citationFile.ReportDocumentExtension);
			}
			catch (FileNotFoundException)
			{
				return 0;
			}

			if (reportDocument == null)
			{
				return 0;
			}

			var reportDocumentEditor = new RadDocumentEditor(reportDocument);
			return reportDocumentEditor.ReportCiteFieldCount(tagName);
		}
		#endregion
	}
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;
using SolreTro.Annotations;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Documents.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.IO;
using SolreTro.OpenXml.Office.Word.Annotations;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Platform;
using SolreTro.Platform.Dto;
using SolreTro.Platform.ViewModel;
using SolreTro.Windows.Documents.Dialogs;
using SolreTro.Windows.GridView;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.BibliographicReferenceStyles;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.Windows.Word.FormatProviders;
using SolreTro.Reports.ViewModel;
using CitationEditor.Mapping;
using CitationEditor.Mapping.Extensions;
using InvestigationProjectUtility = SolreTro.Windows.Reporting.CitationReport.InvestigationProjectUtility;
using LogFileOptions = SolreTro.IO.LogFileOptions;
using Microsoft.Extensions.Logging;
using Path = System.IO.Path;
using File = System.IO.File;
using IOException = System.IO.IOException;
using Directory = System.IO.Directory;
using Environment = System.Environment;
using DateTime = System.DateTime;
using ConfigurationManager = System.Configuration.ConfigurationManager;
using Guid = System.Guid;
using InvalidOperationException = System.InvalidOperationException;

namespace CitationEditor.Helpers;

/// <summary>
/// Handles one-time version migrations for CitationReportFileData.
/// Migrations are applied once when the file is first loaded with a version that needs migration,
/// and are not run again on every creation from the ViewModel.
/// </summary>
public class CitationReportVersionMigrator
{
	public class DocumentLoadMigrationResult
	{
		/// <summary>
		/// Gets or sets the migration result, or <c>null</c> if no migration was needed.
		/// </summary>
		public MigrationResult? MigrationResult { get; set; }

		/// <summary>
		/// Gets or sets the path to the backup file created before migration, or <c>null</c> if no backup was created.
		/// </summary>
		public string? TempBackupPath { get; set; }
	}

	private static readonly object LogManagerLock = new();
	/// <summary>
	/// These delegates are static, so a provider set once applies to every migrator in the process.
	/// Passing null to a setter restores the default.
	/// </summary>
	private static Func<bool> loggingEnabledEvaluator = () => true;
	private static Func<DiagnosticsVerbosity> verbosityEvaluator = () => DiagnosticsVerbosity.Verbose;
	/// <summary>
	/// The default masking provider returns the path unchanged, and returns an empty string for
	/// null.
	/// </summary>
	private static Func<string, Guid?, string> pathMaskingProvider = (path, reportGuid) => path ?? string.Empty;
	private readonly CitationReportFileData citationReportFileData;
	private CitationReportFile? citationReportFile;
	private readonly RadDocument? mainDocument;
	private readonly ILinkBuilder linkBuilder;
	private readonly UserViewModel? currentUser;
	private readonly bool formatTagToTitle;
	private readonly IWordEnvironmentManagerStorage? wordEnvironmentManagerStorage;
	private readonly string? filePath;
	private string? backupFilePath;
	private bool isEnsuringStyles;
	private DiagnosticsLogWriter? migrationLogWriter;

	public CitationReportVersionMigrator(
		CitationReportFileData citationReportFileData,
		CitationReportFile? citationReportFile,
		RadDocument? mainDocument,
		ILinkBuilder linkBuilder,
		UserViewModel? currentUser,
		bool formatTagToTitle,
		IWordEnvironmentManagerStorage? wordEnvironmentManagerStorage,
		string? filePath = null)
	{
		this.citationReportFileData = citationReportFileData ?? throw new ArgumentNullException(nameof(citationReportFileData));
		this.citationReportFile = citationReportFile;
		this.mainDocument = mainDocument;
		this.linkBuilder = linkBuilder;
		this.currentUser = currentUser;
		this.formatTagToTitle = formatTagToTitle;
		this.wordEnvironmentManagerStorage = wordEnvironmentManagerStorage;
		this.filePath = filePath;
		this.isEnsuringStyles = false;
		this.migrationLogWriter = null;
	}

	/// <summary>
	/// Performs migration with a progress window for user-initiated migrations.
	/// This method shows a blocking progress window and should be used when the user
	/// explicitly opens a file that requires migration.
	/// </summary>
	/// <param name="citationReportFile">The citation report file (used to reload document after migration).</param>
	/// <returns>Migration result containing information about migrations performed.</returns>
	public MigrationResult MigrateWithUI(CitationReportFile? citationReportFile)
	{
		return Migrate(citationReportFile, useProgressWindow: true);
	}

	/// <summary>
	/// Performs migration with optional progress window display.
	/// This method chooses nested progress UI or no window based on whether migration work will run.
	/// </summary>
	/// <param name="citationReportFile">The citation report file (used to reload document after migration).</param>
	/// <param name="useProgressWindow">Whether to show the nested progress window.</param>
	/// <returns>Migration result containing information about migrations performed.</returns>
	public MigrationResult Migrate(CitationReportFile? citationReportFile, bool useProgressWindow, ICitationReportLoadUpgradeProgressReporter? externalProgressReporter = null)
	{
		// Only files below version 7 get progress UI. An external reporter takes priority over the
		// window, and current files go straight to the no-UI path, where the early return makes
		// migration a no-op.
		if (externalProgressReporter is not null && citationReportFileData.Version < 7)
			return MigrateWithExternalProgressReporter(citationReportFile, externalProgressReporter);

		if (useProgressWindow && citationReportFileData.Version < 7)
			return MigrateWithProgressWindow(citationReportFile);

		return MigrateWithoutProgressWindow(citationReportFile);
	}

	private MigrationResult MigrateWithExternalProgressReporter(
		CitationReportFile? citationReportFile,
		ICitationReportLoadUpgradeProgressReporter externalProgressReporter)
	{
		Action<int, int, string> progressCallback = (current, total, citationName) =>
		{
			// Updates are skipped when total is 0 or less. This also avoids an empty "of 0"
			// message when there are no citations.
			if (total <= 0)
				return;

			var detail = string.IsNullOrWhiteSpace(citationName)
				? $"Processing citation {current} of {total}"
				: $"Processing citation {current} of {total}: {citationName}";
			externalProgressReporter.ReportStep(
				CitationEditor.Properties.Resources.CitationReportUpgradeStepCitationMigrationText,
				detail);
		};

		var migrationResult = MigrateToCurrentVersion(progressCallback);
		return ReloadDocumentIfNeeded(migrationResult, citationReportFile);
	}

	/// <summary>
	/// Performs migration with a nested progress window.
	/// </summary>
	private MigrationResult MigrateWithProgressWindow(CitationReportFile? citationReportFile)
	{
		var progressViewModel = new ProgressViewModel
		{
			StepStatus = "Migrating Citation Styles",
			Status = "Initializing migration...",
			ProgressDetail = "Preparing to migrate citations...",
			StepTotal = 1,
			Step = 1,
			ProgressValue = 0
		};

		var progressWindow = new ProgressWindow
		{
			DataContext = progressViewModel,
			Owner = Application.Current.MainWindow,
			Title = "Citation Migration",
			WindowStartupLocation = WindowStartupLocation.CenterOwner
		};

		// Use Show() instead of ShowDialog() to avoid blocking the UI thread
		// while still allowing the migration to run with proper progress callbacks
		progressWindow.Show();

		// Wait for window to be rendered
		Application.Current.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Render);

		// Create progress callback that updates the window
		Action<int, int, string> progressCallback = (current, total, citationName) =>
		{
			Application.Current.Dispatcher.Invoke(() =>
			{
				if (total > 0)
				{
					// Worked example: current 3 of total 8 gives 3/8*100 = 37.5, which the cast
					// cuts to 37. The division is done in double so 3/8 does not become 0.
					var percentage = (int)((double)current / total * 100);
					progressViewModel.ProgressValue = percentage;
					progressViewModel.Status = $"Processing citation {current} of {total}";
					if (!string.IsNullOrEmpty(citationName))
					{
						progressViewModel.ProgressDetail = $"Current: {citationName}";
					}
				}

				// Force UI update
				Application.Current.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Background);
			});
		};

		MigrationResult? migrationResult = null;
		try
		{
			// Run migration synchronously on UI thread - it's CPU-bound and must be on the UI thread anyway.
			// Using async would allow migration to continue running after we dispose the window,
			// causing the "The calling thread cannot access this object because a different thread owns it" error.

			migrationResult = MigrateToCurrentVersion(progressCallback);

			// Update UI one final time before closing window
			Application.Current.Dispatcher.Invoke(() =>
			{
				progressViewModel.ProgressValue = 100;
				progressViewModel.Status = "Migration complete!";
				// The sleep runs on the UI thread, so the window stays frozen on the completion
				// message for one second before it closes.
				System.Threading.Thread.Sleep(1000); // Keep window open briefly to show completion
				progressWindow.Close();
			});
		}
		catch
		{
			// The window is closed before the exception is rethrown, so a failed migration does
			// not leave it open.
			Application.Current.Dispatcher.Invoke(() =>
			{
				progressWindow.Close();
			});
			throw;
		}

		return ReloadDocumentIfNeeded(migrationResult, citationReportFile);
	}

	/// <summary>
	/// Performs migration without a progress window.
	/// </summary>
	private MigrationResult MigrateWithoutProgressWindow(CitationReportFile? citationReportFile)
	{
		var migrationResult = MigrateToCurrentVersion();
		return ReloadDocumentIfNeeded(migrationResult, citationReportFile);
	}

	/// <summary>
	/// Reloads the document from the CitationReportFile if migration was performed and a file is provided.
	/// </summary>
	private MigrationResult? ReloadDocumentIfNeeded(MigrationResult? migrationResult, CitationReportFile? citationReportFile)
	{
		// If document was reloaded and we have a CitationReportFile, reload the document into mainDocument
		if (migrationResult?.ShouldReloadMainDocument == true)
		{
			// A reload is only attempted when citations were migrated. If citationReportFile is
			// null, ErrorMessage is set even though the migration itself succeeded.
			var reloadedDocument = citationReportFile is not null ? citationReportFile.GetCitationReportRadDocument() : null;
			if (reloadedDocument is not null)
			{
				// Store reloaded document in migration result for caller to use
				// The caller (LoadCitationDocument) will handle updating mainDocument
				migrationResult.ReloadedDocument = reloadedDocument;
			}
			else
			{
				migrationResult.ErrorMessage = "Failed to reload document after migration";
			}
		}

		return migrationResult;
	}

	/// <summary>
	/// Sets the backup file path (e.g., if backup was created before migration).
	/// </summary>
	public void SetBackupFilePath(string backupPath)
	{
		backupFilePath = backupPath;
	}

	/// <summary>
	/// Creates a backup file before migration. This can be called externally before launching migration.
	/// </summary>
	/// <param name="filePathToBackup">The file path to backup.</param>
	/// <returns>The backup file path if successful, null otherwise.</returns>
	public static string? CreateBackupBeforeMigration(string? filePathToBackup, Guid? reportGuid = null)
	{
		// Returns null, with no exception, when there is no path or no file. A null result means
		// there is no backup to move or delete later.
		if (string.IsNullOrEmpty(filePathToBackup) || !File.Exists(filePathToBackup))
		{
			return null;
		}

		try
		{
			// Create backup in temp folder, safer to not be locked by migration logging
			var originalFileName = Path.GetFileName(filePathToBackup);
			// The name has one-second resolution. Two backups of the same file within one second
			// would clash, and because overwrite is false the second copy throws and null is
			// returned.
			var timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
			var tempBackupPath = Path.Combine(Path.GetTempPath(), $"{originalFileName}.backup_{timestamp}");
			// The copy goes to the temp folder, where the migration log cannot lock it while the
			// original file is opened and closed.
			File.Copy(filePathToBackup, tempBackupPath, overwrite: false);
			return tempBackupPath;
		}
		catch (Exception ex)
		{
			// Truncate backup path in error messages for security, preserving filename
			var truncatedBackupPath = filePathToBackup;
			try
			{
				// The masked path is worked out but never logged or returned. The method only
				// reports failure by returning null.
				truncatedBackupPath = pathMaskingProvider(filePathToBackup, reportGuid);
			}
			catch
			{
				// If masking fails, use original path
			}
			var errorMessage = ex.Message;
			if (errorMessage.Contains(filePathToBackup))
			{
				errorMessage = errorMessage.Replace(filePathToBackup, truncatedBackupPath);
			}

			// Also truncate stack trace paths if present
			if (ex.StackTrace != null)
			{
				var stackTrace = ex.StackTrace;
				if (stackTrace.Contains(filePathToBackup))
				{
					stackTrace = stackTrace.Replace(filePathToBackup, truncatedBackupPath);
				}
			}

			return null;
		}
	}

	/// <summary>
	/// Moves a backup file from temp to the citation file's final location.
	/// Returns the final backup path if successful, null otherwise.
	/// </summary>
	/// <param name="tempBackupPath">The temporary backup file path.</param>
	/// <param name="originalFilePath">The original citation file path.</param>
	/// <returns>The final backup path if successful, null otherwise.</returns>
	public static string? MoveBackupToFinalLocation(string? tempBackupPath, string? originalFilePath, Guid? reportGuid = null)
	{
		if (string.IsNullOrEmpty(tempBackupPath) || !File.Exists(tempBackupPath))
		{
			return null;
		}

		if (string.IsNullOrEmpty(originalFilePath))
		{
			return null;
		}

		try
		{
			// Keep the same naming convention: original filename.backup_timestamp
			var finalBackupPath = originalFilePath + $".backup_{DateTime.Now:yyyyMMdd_HHmmss}";
			// overwrite is false, so an existing backup with the same name makes the move fail.
			// The catch below then deletes the temp copy, and no backup is kept.
			File.Move(tempBackupPath, finalBackupPath, overwrite: false);
			// Track the backup file path for masking
			try
			{
				// The masking provider is called here only for its side effect; its return value
				// is discarded.
				_ = pathMaskingProvider(finalBackupPath, reportGuid);
			}
			catch
			{
			}
			return finalBackupPath;
		}
		catch (Exception ex)
		{
			// Truncate backup path in error messages for security, preserving filename
			var truncatedBackupPath = originalFilePath;
			try
			{
				truncatedBackupPath = pathMaskingProvider(originalFilePath, reportGuid);
			}
			catch
			{
				// If masking fails, use original path
			}
			var errorMessage = ex.Message;
			if (errorMessage.Contains(originalFilePath))
			{
				errorMessage = errorMessage.Replace(originalFilePath, truncatedBackupPath);
			}
			
			// Try to delete temp backup if move failed
			try
			{
				if (File.Exists(tempBackupPath))
				{
					File.Delete(tempBackupPath);
				}
			}
			catch
			{
				// Ignore cleanup errors
			}
			return null;
		}
	}

	/// <summary>
	/// Deletes a temporary backup file.
	/// </summary>
	/// <param name="tempBackupPath">The temporary backup file path to delete.</param>
	public static void DeleteTempBackup(string? tempBackupPath)
	{
		if (string.IsNullOrEmpty(tempBackupPath))
		{
			return;
		}

		try
		{
			if (File.Exists(tempBackupPath))
			{
				File.Delete(tempBackupPath);
			}
		}
		catch (Exception)
		{
			// Ignore cleanup errors - temp files will be cleaned up by the OS eventually
		}
	}

	/// <summary>
	/// Runs citation report version migration using context from document load.
	/// Encapsulates backup, style assignment, migration, move backup, and investigation conversion.
	/// </summary>
	/// <param name="context">Context containing all dependencies and callbacks needed for migration.</param>
	/// <returns>Migration result and backup path if migration was performed, or null results if no migration needed.</returns>
	public static DocumentLoadMigrationResult RunDocumentLoadMigration(DocumentLoadMigrationContext context)
	{
		if (context == null)
			throw new ArgumentNullException(nameof(context));

		// Skip if already version 7+
		if (context.CitationReportFileData?.Version >= 7)
		{
			return new DocumentLoadMigrationResult
			{
				MigrationResult = null,
				TempBackupPath = null
			};
		}

		// === TEMP BACKUP: Create backup in temp folder before migration ===
		// Migration logging opens/closes the original file, which can interfere with moving the file later.
		// Solution: Create backup in temp folder BEFORE migration, move it to final location AFTER migration completes
		// Do this ONLY for version 7 migrations, not every time - minimize impact on production users
		string? tempBackupPath = null;
		if (!string.IsNullOrEmpty(context.LoadedFileName) &&
			File.Exists(context.LoadedFileName))
		{
			// Backup path is already masked in CreateBackupBeforeMigration
			tempBackupPath = CreateBackupBeforeMigration(context.LoadedFileName, context.CitationReportFileData?.FileGuid);
		}

		context.LoadUpgradeProgressReporter?.ReportStep(
			CitationEditor.Properties.Resources.CitationReportUpgradeStepCitationMigrationText);

		// Determine whether to show progress window (only for user-initiated opens, not drag-and-drop)
		// Progress window should NOT appear on drag and drop, as the user didn't explicitly ask to open a file
		bool useProgressWindow = context.UseProgressWindow && context.LoadUpgradeProgressReporter is null;

		// Set InvestigationReferenceStyle if not already set (required for MigrateToCurrentVersion)
		// This is needed because migration requires InvestigationReferenceStyle to migrate citations
		if (context.MainDocument is not null && context.MainDocument.SelectedBibliographicStyle is not InvestigationReferenceStyle)
		{
			var style = new InvestigationReferenceStyle
			{
				BibliographicSourcesViewModel = context.BibliographicSourcesViewModel
			};
			context.MainDocument.SelectedBibliographicStyle = style;
		}

		MigrationResult? migrationResult = null;
		CitationReportVersionMigrator? migrator = null;
		string? finalTempBackupPath = null;

		try
		{
			// Migrate to current version (7) using CitationReportFileData directly
			// Migration now happens on a new instance of CitationReportFileData created from the .cit file
			// Create migrator with all required dependencies
			migrator = new CitationReportVersionMigrator(
				context.CitationReportFileData,
				context.CitationReportFile,
				context.MainDocument,
				context.LinkBuilder,
				context.CurrentUser,
				context.FormatTagToTitle,
				context.WordEnvironmentManagerStorage,
				context.LoadedFileName);

			// Migrate using the Migrate method which chooses nested progress window or no UI window.
			migrationResult = migrator.Migrate(context.CitationReportFile, useProgressWindow, context.LoadUpgradeProgressReporter);

			// === MOVE BACKUP: Move backup from temp folder to citation file location ===
			// Only move backup if migrations were actually performed
			// Doing this AFTER migration (i.e., after migration logging has closed) avoids File locking also helps to not waste time on unnecessary file operations
			// These are the exact same backup where we do the temp backup with only the migration timestamp as differentiator. If a false positive occurs and only the initial backup happened this will just create a copy with the same name. 
			// Essentially what we're doing here is we're taking the temp backup from it's temporary directory and converting it into a proper backup file in the directory next to the .cit file.
			if (migrationResult?.MigrationsPerformed == true)
			{
				var finalBackupPath = MoveBackupToFinalLocation(tempBackupPath, context.LoadedFileName,
					context.CitationReportFileData?.FileGuid);
				if (!string.IsNullOrEmpty(finalBackupPath))
				{
					// Update migrator's backup path tracking
					migrator.SetBackupFilePath(finalBackupPath);
				}
				// This holds the final path next to the file, or null if the move failed, even
				// though the property is called TempBackupPath.
				finalTempBackupPath = finalBackupPath;
			}
			else
			{
				// No migration needed, but we created a temp backup - delete it immediately
				DeleteTempBackup(tempBackupPath);
			}

			// If loading operation closed, CitationReportFile is disposed during backup
			// Reload file if needed to ensure document is available
			// CitationReportFile will be recreated when needed (e.g., when saving)
			if ((context.IsCitationReportFileDisposed?.Invoke() ?? false) && !string.IsNullOrEmpty(context.LoadedFileName))
			{
				context.LoadCitationFileCallback?.Invoke(context.LoadedFileName);
				// Don't recreate CitationReportFile here - it will be recreated automatically
				// when document export methods are called (via GetCitationReportRadDocument)
			}

			// Convert userViewModels to Users dto after migration as NavigationLinks are only available after Version6 migration
			// When using CitationReportFileData.Create(CitationReportFile) approach, UserViewModels don't exist for version 7+ files
			if(context.CitationReportFileData.UserViewModels is not null)
			{
				context.CitationReportFileData.UserViewModels.ToList().ForEach(o =>
				{
					context.CitationReportFileData.Users.Add(o.ToDto());
				});
				context.CitationReportFileData.UserViewModels = null;
			}

			// NOTE: We do NOT save here - saving will happen when the user actually saves the document (via GetSaveCitationReport or similar).
			// This avoids double saves and ensures all changes (including formatting migrations) are saved together.

			// Convert the investigation storage to InvestigationProjectViewModel and back
			// so the storage is rebuilt with its extensions right after migration
			var conversionResult = InvestigationProjectUtility.ConvertFromStorageUsingExtensions(
				context.CitationReportFileData.InvestigationStorage,
				context.LinkBuilder);

			// Serialize the InvestigationProjectViewModel and convert to InvestigationStorage
			context.CitationReportFileData.InvestigationStorage = InvestigationProjectUtility.ConvertToStorageUsingExtensions(
				conversionResult.InvestigationProjectViewModel,
				context.LinkBuilder,
				context.CurrentUser);
			context.LoadUpgradeProgressReporter?.ReportStep(
				CitationEditor.Properties.Resources.CitationReportUpgradeStepInvestigationText);
		}
		catch
		{
			// Clean up temp backup on error
			// These may end up leaving temp dirs but that cannot be prevented. None the less most backups should be cleaned up here 
			DeleteTempBackup(tempBackupPath);
			throw;
		}

		return new DocumentLoadMigrationResult
		{
			MigrationResult = migrationResult,
			TempBackupPath = finalTempBackupPath
		};
	}

	/// <summary>
	/// Creates a backup copy next to the citation file.
	/// Returns the backup path if successful, null if the file is unavailable or locked.
	/// </summary>
	private string? CreateBackup()
	{
		if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
		{
			LogMigration("WARNING: Cannot create backup - file path is not available or file does not exist");
			return null;
		}

		// Check whether the file can be opened for reading
		try
		{
			// The file is opened for reading and closed right away, only to see whether it is
			// locked. FileShare.Read means a writer still holding the file causes an IOException.
			using (new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
			{
			}
		}
		catch (IOException)
		{
			var maskedPath = MaskPath(filePath, citationReportFileData?.FileGuid);
			LogMigration($"WARNING: Cannot create backup - file is locked (in use): {maskedPath}");
			LogMigration("  Backup should have been created before the file was opened. Proceeding without backup.");
			return null;
		}

		try
		{
			// The name has one-second resolution, and overwrite is false. A backup already made in
			// the same second makes this copy fail, and null is returned.
			var backupPath = filePath + $".backup_{DateTime.Now:yyyyMMdd_HHmmss}";
			File.Copy(filePath, backupPath, overwrite: false);
			var maskedBackupPath = MaskPath(backupPath, citationReportFileData?.FileGuid);
			LogMigration($"✓ Backup created: {maskedBackupPath}");
			return backupPath;
		}
		catch (IOException ioEx)
		{
			var maskedPath = MaskPath(filePath, citationReportFileData?.FileGuid);
			var errorMessage = ioEx.Message;
			if (errorMessage.Contains(filePath))
			{
				errorMessage = errorMessage.Replace(filePath, maskedPath);
			}
			LogMigration($"WARNING: Failed to create backup (file may be locked): {errorMessage}");
			LogMigration("  Backup should have been created before the file was opened. Proceeding without backup.");
			return null;
		}
		catch (Exception ex)
		{
			var maskedPath = MaskPath(filePath, citationReportFileData?.FileGuid);
			var errorMessage = ex.Message;
			if (errorMessage.Contains(filePath))
			{
				errorMessage = errorMessage.Replace(filePath, maskedPath);
			}
			LogMigration($"WARNING: Failed to create backup: {ex.GetType().Name} - {errorMessage}");
			LogMigration("  Proceeding with migration anyway.");
			return null;
		}
	}

	/// <summary>
	/// Releases the CitationReportFile handle and then creates a backup copy next to the citation file.
	/// Returns the backup path if successful, null otherwise.
	/// </summary>
	private string? CreateBackupWithFileClose()
	{
		if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
		{
			return null;
		}

		var fileHandleReleased = false;
		try
		{
			if (citationReportFile is not null)
			{
				// Disposing releases the archive handle so the copy can read the file. The field
				// is cleared so later save steps know the file has to be recreated.
				citationReportFile.Dispose();
				fileHandleReleased = true;
				citationReportFile = null;
				// Give the file system a moment to release the handle
				System.Threading.Thread.Sleep(100);
			}

			var backupPath = filePath + $".backup_{DateTime.Now:yyyyMMdd_HHmmss}";
			File.Copy(filePath, backupPath, overwrite: false);
			LogMigration("File handle closed and backup created successfully. CitationReportFile will be recreated when needed.");
			return backupPath;
		}
		catch (Exception ex)
		{
			var maskedPath = MaskPath(filePath, citationReportFileData?.FileGuid);
			var errorMessage = ex.Message;
			if (errorMessage.Contains(filePath))
			{
				errorMessage = errorMessage.Replace(filePath, maskedPath);
			}
			LogMigration($"WARNING: Failed to create backup after closing file: {ex.GetType().Name} - {errorMessage}");
			if (fileHandleReleased)
			{
				LogMigration("  Note: File handle was released but backup creation failed. File may need to be reopened.");
			}
			return null;
		}
	}

	#region Logging Infrastructure

	/// <summary>
	/// Masks a path using the configured path masking provider.
	/// </summary>
	private string MaskPath(string path, Guid? reportGuid)
	{
		try
		{
			return pathMaskingProvider(path, reportGuid);
		}
		catch
		{
			// If the masking provider throws, the path is logged unmasked instead of failing the
			// migration.
			return path ?? string.Empty;
		}
	}

	/// <summary>
	/// Sets the logging enabled evaluator callback for migration logging.
	/// </summary>
	/// <param name="provider">A function that returns true if logging is enabled, false otherwise.</param>
	public static void SetLoggingEnabledProvider(Func<bool>? provider)
	{
		loggingEnabledEvaluator = provider ?? (() => true);
	}

	/// <summary>
	/// Sets the diagnostics verbosity evaluator callback for migration logging.
	/// </summary>
	/// <param name="provider">A function that returns the current diagnostics verbosity level.</param>
	public static void SetDiagnosticsVerbosityProvider(Func<DiagnosticsVerbosity>? provider)
	{
		verbosityEvaluator = provider ?? (() => DiagnosticsVerbosity.Verbose);
	}

	/// <summary>
	/// Sets the path masking provider callback for security.
	/// </summary>
	/// <param name="provider">A function that masks sensitive paths given a path and optional report Guid.</param>
	public static void SetPathMaskingProvider(Func<string, Guid?, string>? provider)
	{
		pathMaskingProvider = provider ?? ((path, reportGuid) => path ?? string.Empty);
	}

	/// <summary>
	/// Initializes migration logging by writing a log header with file information and timestamp.
	/// </summary>
	private void InitializeMigrationLogging()
	{
		try
		{
			if (!IsLoggingEnabled())
				return;

			var fileGuid = citationReportFileData?.FileGuid ?? Guid.Empty;
			var guidHex = fileGuid != Guid.Empty ? fileGuid.ToString("N") : "unknown";
			var timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");

			// The file name combines the file GUID in "N" form, or "unknown", with a timestamp, so
			// each run writes its own log.
			var fileOptions = CreateMigrationLogFileOptions($"MigrationLog{guidHex}{timestamp}.log");
			migrationLogWriter = new DiagnosticsLogWriter(
				"[Migration]",
				fileOptions,
				loggingEnabledEvaluator: () => IsLoggingEnabled(),
				verbosityEvaluator: () => GetVerbosity(),
				utcNowProvider: () => DateTime.UtcNow);

			// Write all initialization info to log file only (not to main debug console)
			// This keeps the main debug uninterrupted while still capturing detailed migration logs
			LogMigration(new string('=', 80));
			LogMigration("MIGRATION LOG STARTED");
			var maskedPath = MaskPath(filePath ?? "Unknown", citationReportFileData?.FileGuid);
			LogMigration($"File: {maskedPath}");
			LogMigration($"FileGuid: {guidHex}");
			LogMigration($"Timestamp: {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}");
			// The ! operator assumes citationReportFileData is not null. The constructor ensures
			// this by throwing ArgumentNullException.
			LogMigration($"Current Version: {citationReportFileData!.Version}");
			var userName = "Unknown";
			if (currentUser?.Identity is not null)
			{
				var firstName = currentUser.Identity.FirstName ?? string.Empty;
				var lastName = currentUser.Identity.LastName ?? string.Empty;
				userName = string.IsNullOrWhiteSpace(firstName) && string.IsNullOrWhiteSpace(lastName)
					? "Unknown"
					: $"{firstName} {lastName}".Trim();
			}
			LogMigration($"User: {userName}");
			LogMigration(new string('=', 80));

		}
		catch (Exception)
		{
			// Any setup failure turns logging off for the whole run, so logging can never stop the
			// migration.
			migrationLogWriter = null;
		}
	}

	private static LogFileOptions CreateMigrationLogFileOptions(string baseFileName)
	{
		var configuredPath = ConfigurationManager.AppSettings["LogPath"];
		if (string.IsNullOrWhiteSpace(configuredPath))
		{
			configuredPath = Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
				"solretro",
				"in8cite",
				"Logs");
		}

		// Worked example: %ProgramData%\Logs expands to C:\ProgramData\Logs on a default install.
		// Variables that are not defined are left as they are.
		var expandedPath = Environment.ExpandEnvironmentVariables(configuredPath);

		try
		{
			Directory.CreateDirectory(expandedPath);
		}
		catch (Exception)
		{
			// If the configured folder cannot be created, the temp folder is used instead. If that
			// also fails, the exception goes to InitializeMigrationLogging, which turns logging
			// off.
			expandedPath = Path.Combine(Path.GetTempPath(), "in8cite", "Logs");
			Directory.CreateDirectory(expandedPath);
		}

		return new LogFileOptions
		{
			LogDirectory = expandedPath,
			BaseFileName = baseFileName,
			RetentionDays = 30
		};
	}

	/// <summary>
	/// Closes migration logging by writing a completion message and closing the log file.
	/// </summary>
	private void CloseMigrationLogging()
	{
		if (migrationLogWriter is not null)
		{
			try
			{
				LogMigration(new string('=', 80));
				LogMigration("MIGRATION LOG COMPLETED");
				LogMigration($"Timestamp: {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}");
				LogMigration(new string('=', 80));
			}
			catch (Exception)
			{
			}
			finally
			{
				migrationLogWriter = null;
			}
		}
	}

	private static bool IsLoggingEnabled()
	{
		try
		{
			return loggingEnabledEvaluator();
		}
		catch
		{
			// If the evaluator throws, logging stays on. This matches the default evaluator, which
			// always returns true.
			return true;
		}
	}

	private static DiagnosticsVerbosity GetVerbosity()
	{
		try
		{
			return verbosityEvaluator();
		}
		catch
		{
			return DiagnosticsVerbosity.Verbose;
		}
	}

	/// <summary>
	/// Logs a message to the migration log file with automatic log level handling.
	/// </summary>
	/// <param name="message">The message to log.</param>
	/// <param name="logLevel">The log level. If Debug, only logs if verbosity is Verbose; otherwise always logs if enabled.</param>
	private void LogMigration(string message, LogLevel logLevel = LogLevel.Information)
	{
		if (migrationLogWriter is not null && IsLoggingEnabled())
		{
			try
			{
				// Debug messages only logged if Verbose mode
				// Information and above always logged if logging enabled
				var isDebugMessage = logLevel == LogLevel.Debug;
				// Debug messages are written only at Verbose verbosity; every other level is
				// written whenever logging is on.
				var shouldLog = !isDebugMessage || GetVerbosity() == DiagnosticsVerbosity.Verbose;
				
				if (shouldLog)
				{
					migrationLogWriter.Write("MIGRATION", message, isDebugMessage);
				}
			}
			catch
			{
				// Ignore logging errors
			}
		}
	}

	#endregion

	/// <summary>
	/// Checks if the file version is older than the current version and performs migrations if needed.
	/// This method should only be called when loading a file for the first time, not on every creation from ViewModel.
	/// </summary>
	/// <param name="progressCallback">Optional callback to report migration progress. Called with (current, total, citationBookmarkName).</param>
	/// <returns>Migration result containing information about migrations performed and whether document should be reloaded.</returns>
	public MigrationResult MigrateToCurrentVersion(Action<int, int, string?>? progressCallback = null)
	{
		// Steps run in ascending order and each one writes its own version number, so a file that
		// starts at version 4 only runs the 5, 6 and 7 steps. A new step has to go after the last
		// one and raise this constant; otherwise files already at 7 are returned early and never
		// reach it.
		const int currentVersion = 7;

		// Early return if already on current version
		if (citationReportFileData.Version >= currentVersion)
		{
			return new MigrationResult
			{
				VersionBefore = citationReportFileData.Version,
				VersionAfter = citationReportFileData.Version,
				MigrationsPerformed = false,
				ShouldReloadMainDocument = false,
				CitationsMigrated = 0
			};
		}

		// Initialize migration logging
		InitializeMigrationLogging();

		// Create backup before migration (if not already created)
		// Note: A backup may have been created earlier in MigrateCitationFile, this is a safety net
		string? tempBackupPath = null;
		// A backup path set earlier through SetBackupFilePath is used as it is. Otherwise a copy
		// is made next to the file, and if that fails, the file handle is released and the copy is
		// tried again.
		if (!string.IsNullOrEmpty(backupFilePath) && File.Exists(backupFilePath))
		{
			tempBackupPath = backupFilePath;
			var maskedBackupPath = MaskPath(backupFilePath, citationReportFileData?.FileGuid);
			LogMigration($"✓ BACKUP CREATED: {maskedBackupPath}");
		}
		else
		{
			tempBackupPath = CreateBackup();
			if (!string.IsNullOrEmpty(tempBackupPath))
			{
				// Update backup file path for consistency
				backupFilePath = tempBackupPath;
			}
			else
			{
				// File is locked - try to close the file handle, create backup, then reopen
				LogMigration("File is locked. Attempting to close file handle, create backup, then reopen...");
				// This step can dispose citationReportFile and set it to null. The step-7 save and
				// the final save both skip writing when that has happened.
				tempBackupPath = CreateBackupWithFileClose();
				if (!string.IsNullOrEmpty(tempBackupPath))
				{
					backupFilePath = tempBackupPath;
					var maskedBackupPath = MaskPath(tempBackupPath, citationReportFileData?.FileGuid);
					LogMigration($"✓ BACKUP CREATED (after file close/reopen): {maskedBackupPath}");
				}
				else
				{
					// Backup failed even after trying to close/reopen - this is a critical error
					// The file handle may not have been released, or there may be permission issues
					LogMigration("⚠ WARNING: No backup file was created before migration");
					if (!string.IsNullOrEmpty(filePath))
					{
						LogMigration("  Attempted to close file handle and create backup, but this also failed.");
						LogMigration("  Proceeding with migration anyway.");
					}
				}
			}
		}

		var result = new MigrationResult
		{
			VersionBefore = citationReportFileData.Version,
			MigrationsPerformed = false,
			ShouldReloadMainDocument = false,
			CitationsMigrated = 0
		};

		LogMigration($"Starting migration from version {result.VersionBefore}");

		try
		{
			// Version 1 to 2 migration (if needed)
			// VersionCheck handles migration from version 1 to 2 if data comes from a binary file (BitConverter format)
			// VersionCheck is internal to SolreTro.Windows.Reporting assembly
			// NOTE: In the original code, VersionCheck() was called unconditionally in FullFileOpen().
			// For this version 7 migration, we run it unconditionally as well (before checking version < 3)
			// to capture conversion binary data into new file stream representation if needed.
			LogMigration("Running VersionCheck() for version 1→2 migration");
			// VersionCheck runs every time, even before the version is compared with 3, so binary
			// data from version 1 is converted before the later steps read it.
			citationReportFileData.VersionCheck();

			// Version 2 to 3 migration
			if (citationReportFileData.Version < 3)
			{
				LogMigration("Migrating to version 3: Setting default citation settings and user ownership");
				MigrateToVersion3();
				result.MigrationsPerformed = true;
				LogMigration($"✓ Version 3 migration completed. New version: {citationReportFileData.Version}");
			}

			// Version 3 to 4 migration
			if (citationReportFileData.Version < 4)
			{
				LogMigration("Migrating to version 4: Enabling ItemKey Configuration");
				MigrateToVersion4();
				result.MigrationsPerformed = true;
				LogMigration($"✓ Version 4 migration completed. New version: {citationReportFileData.Version}");
			}

			// Version 4 to 5 migration
			if (citationReportFileData.Version < 5)
			{
				LogMigration("Migrating to version 5: Wrapping all fields in FormatOnlyRange");
				MigrateToVersion5();
				result.MigrationsPerformed = true;
				LogMigration($"✓ Version 5 migration completed. New version: {citationReportFileData.Version}");
			}

			// Version 5 to 6 migration
			if (citationReportFileData.Version < 6)
			{
				LogMigration("Migrating to version 6: Migrating to Investigation Storage structure");
				MigrateToVersion6();
				result.MigrationsPerformed = true;
				LogMigration($"✓ Version 6 migration completed. New version: {citationReportFileData.Version}");
			}

			// Version 6 to 7 migration
			if (citationReportFileData.Version < 7)
			{
				LogMigration("Migrating to version 7: Migrating unstyled citations to use citation styles");
				// Note: MigrateToVersion7 sets version to 7 internally
				int citationsMigrated = MigrateToVersion7(progressCallback);
				result.MigrationsPerformed = true;
				result.CitationsMigrated = citationsMigrated;
				// Set flag if citations were migrated - document needs to be reloaded to reflect changes
				result.ShouldReloadMainDocument = citationsMigrated > 0;
				LogMigration($"✓ Version 7 migration completed. Citations migrated: {citationsMigrated}, New version: {citationReportFileData.Version}");
			}

			// Set final version
			result.VersionAfter = citationReportFileData.Version;
			LogMigration($"Migration completed. Final version: {result.VersionAfter} (started at {result.VersionBefore})");

			// Save the migrated file
			// Only save if migrations were performed
			// If citationReportFile is null, it was disposed for backup creation and needs to be recreated
			if (result.MigrationsPerformed)
			{
				// A null citationReportFile means the handle was released during backup, so
				// nothing is written here. The caller has to save later, or the migrated data
				// stays only in memory.
				if (citationReportFile is null)
				{
					// CitationReportFile was disposed for backup creation - it will be recreated when needed
					// The file save will be handled by the caller (e.g., after migration completes)
					// For now, we log a warning but don't fail - the caller will handle the save
					LogMigration("WARNING: CitationReportFile was disposed for backup creation and needs to be recreated before saving.");
					LogMigration("  The file save will be handled by the caller after migration completes.");
				}
				else
				{
					LogMigration("Saving migrated file...");
					try
					{
						UpdateCitationReportFileData(citationReportFile, citationReportFileData);
						LogMigration($"✓ File saved successfully with version {citationReportFileData.Version}");
					}
					catch (Exception saveEx)
					{
						LogMigration($"ERROR: Failed to save file: {saveEx.GetType().Name} - {saveEx.Message}");
						LogMigration($"Stack trace: {saveEx.StackTrace}");
						// A failed save is rethrown so the outer catch records the backup path in
						// ErrorMessage before the exception reaches the caller.
						throw; // Re-throw to be caught by outer catch block
					}
				}
			}
			else
			{
				LogMigration("No migrations performed or citationReportFile is null - skipping save");
			}
		}
		catch (Exception ex)
		{
			// Log error with details
			LogMigration($"FATAL ERROR during migration: {ex.GetType().Name} - {ex.Message}");
			LogMigration($"Stack trace: {ex.StackTrace}");
			if (ex.InnerException is not null)
			{
				LogMigration($"Inner exception: {ex.InnerException.GetType().Name} - {ex.InnerException.Message}");
			}

			// Store error in result and rethrow
			result.ErrorMessage = $"Migration failed: {ex.Message}";
			if (!string.IsNullOrEmpty(tempBackupPath))
			{
				LogMigration($"Backup file available at: {tempBackupPath}");
				result.ErrorMessage += $"\nBackup file available at: {tempBackupPath}";
			}
			// The exception is rethrown, so callers never receive this result or its ErrorMessage.
			// They only see the exception, and the log keeps the details.
			throw; // Re-throw to allow caller to handle
		}
		finally
		{
			// Close migration logging
			CloseMigrationLogging();
		}

		return result;
	}

	/// <summary>
	/// Migrates to version 3: Sets default citation settings and user ownership.
	/// Sets FileCreator and FileOwner to the current user's ID (previously set in ViewModel).
	/// </summary>
	private void MigrateToVersion3()
	{
		// Set user ownership IDs (previously done in CitationReportFileDataViewModel)
		if (currentUser is not null)
		{
			// The owner is set only when there is a current user. Without one, FileCreator and
			// FileOwner keep the values they had before.
			citationReportFileData.FileCreator = currentUser.Id;
			citationReportFileData.FileOwner = currentUser.Id;
		}

		citationReportFileData.CitationAddAuthor = true;
		citationReportFileData.CitationAddTitle = true;
		citationReportFileData.CitationUseSeperator = false;
		citationReportFileData.CitationSeperator = ";";
		citationReportFileData.Version = 3;
	}

	/// <summary>
	/// Migrates to version 4: Enables ItemKey Configuration with default settings.
	/// </summary>
	private void MigrateToVersion4()
	{
		// Create ItemKey settings
		citationReportFileData.ItemKeySettings = new ItemKeySettingsViewModel
		{
			Prefix = citationReportFile?.GetDefaultTagPrefix(formatTagToTitle),
			NumberOfDigits = 4,
			StartingNumber = 1
		};

		citationReportFileData.Version = 4;
	}

	/// <summary>
	/// Migrates to version 5: Wraps all story fields in FormatOnlyRange.
	/// </summary>
	private void MigrateToVersion5()
	{
		if (mainDocument is not null)
		{
			var editor = new RadDocumentEditor(mainDocument);
			var foundBibliographicFields = editor.GetFields();
			
			foreach (var foundBibliographicField in foundBibliographicFields)
			{
				var preceedingSibling = foundBibliographicField.PreviousSibling;
				
				// A field that already has a FormatOnlyRangeStart directly before it is skipped,
				// so running this step again does not wrap it twice.
				if (preceedingSibling is not FormatOnlyRangeStart)
				{
					_ = editor.Document.Selection.SelectAnnotationRange(foundBibliographicField);
					_ = editor.InsertAnnotationRange(
						new FormatOnlyRangeStart(),
						new FormatOnlyRangeEnd());
				}
			}
		}

		citationReportFileData.Version = 5;
	}

	/// <summary>
	/// Migrates to version 6: Migrates to Investigation Storage structure.
	/// </summary>
	private void MigrateToVersion6()
	{
		var investigationProjectViewModel = InvestigationProjectViewModel.CreateWithDefaults();
		investigationProjectViewModel.Id = Guid.NewGuid();
		// Set DocumentManager with ItemKeyContainerViewModel
		investigationProjectViewModel.DocumentManager = new ItemKeyContainerViewModel<DocumentViewModel>
		{
			ItemKeySettings = citationReportFileData.ItemKeySettings
		};
		// ItemKeySettings are moved into the DocumentManager and removed from the file data, so
		// the only copy is kept in the investigation storage.
		citationReportFileData.ItemKeySettings = null;

		citationReportFileData.BibliographicSourceStorages = new List<BibliographicSource>();
		if (citationReportFileData.BibliographicSources is not null)
		{
			foreach (var bibliographicSourceViewModel in citationReportFileData.BibliographicSources)
			{
				if (bibliographicSourceViewModel.FuzzyDateTimeOffset is null)
				{
					bibliographicSourceViewModel.FuzzyDateTimeOffset = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
				}

				// Worked example: ChapterNumber "12" sets PageNumber to 12. Values that are not
				// numbers, such as "XII", leave PageNumber as it was.
				if (int.TryParse(bibliographicSourceViewModel.ChapterNumber, out var result))
				{
					bibliographicSourceViewModel.PageNumber = result;
				}
			}

			foreach (var bibliographicSourceViewModel in citationReportFileData.BibliographicSources)
			{
				var newViewModel = MapConfiguration.Mapper.Map<BibliographicSource>(bibliographicSourceViewModel);
				citationReportFileData.BibliographicSourceStorages.Add(newViewModel);
			}
		}
		citationReportFileData.BibliographicSources = null;

		// Create default report view model
		var reportViewModel = SolreTro.Reports.ViewModel.ReportViewModel.CreateWithDefaults();
		reportViewModel.SetDefaults();
		reportViewModel.Id = Guid.NewGuid();
		investigationProjectViewModel.Reports.Add(reportViewModel);
		citationReportFileData.ReportIdLastUsed = reportViewModel.Id;

		// Initialize DTO lists
		citationReportFileData.Users = new List<User>();
		if (citationReportFileData.UserViewModels is not null)
		{
			citationReportFileData.UserViewModels.ToList().ForEach(o =>
			{
				// Each user view model is mapped to a User and added to Users.
				citationReportFileData.Users.Add(InvestigationProjectUtility.MapperPlatform.Map<User>(o));
			});
		}
		citationReportFileData.UserViewModels = null;

		// Serialize investigation project to storage
		// NotApplicableUser is now automatically added inside ConvertToStorage
		citationReportFileData.InvestigationStorage = InvestigationProjectUtility.ConvertToStorage(
			investigationProjectViewModel,
			linkBuilder,
			currentUser); // Pass currentUser so extensions are populated for the archive

		citationReportFileData.Version = 6;
	}

	/// <summary>
	/// Updates the CitationReportFile with the given CitationReportFileData.
	/// Throws an exception if the update fails, as this is critical for migration.
	/// </summary>
	private void UpdateCitationReportFileData(
		CitationReportFile citationReportFile,
		CitationReportFileData citationReportFileData)
	{
		// UpdateCitationReport returning false is turned into an exception, so a failed write is
		// never mistaken for a successful save.
		if (!citationReportFile.UpdateCitationReport(citationReportFileData))
		{
			throw new InvalidOperationException("Failed to update CitationReportFileData in archive");
		}
	}

	/// <summary>
	/// Migrates to version 7: Migrates unstyled citations (FORMATTEXT fields) to styled citations (REF fields).
	/// This ensures backward compatibility when applying citation styles to older documents.
	/// </summary>
	/// <param name="progressCallback">Optional callback to report migration progress. Called with (current, total, citationBookmarkName).</param>
	/// <returns>The number of citations that were migrated.</returns>
	private int MigrateToVersion7(Action<int, int, string?>? progressCallback = null)
	{
		LogMigration("=== Version 7 Migration: Migrating unstyled citations to use citation styles ===");

		var migratedCount = 0;
		// Citations are only converted when the document exists and uses
		// InvestigationReferenceStyle. RunDocumentLoadMigration sets that style beforehand for
		// this reason.
		if (mainDocument?.SelectedBibliographicStyle is InvestigationReferenceStyle && mainDocument is not null)
		{
			LogMigration("✓ InvestigationReferenceStyle is set on document");
			
			// Use the already-loaded document directly - RadDocumentEditor works directly on it
			// No need to export to temp file and reimport, which would load a separate copy
			// that wouldn't be used for rendering
			var migrationEditor = new RadDocumentEditor(mainDocument);
			LogMigration("Created RadDocumentEditor for migration");

			// Get bibliographic sources
			var bibliographicSources = citationReportFileData.BibliographicSourceStorages?.Cast<IBibliographicSource>().ToList()
				?? new List<IBibliographicSource>();
			LogMigration($"Found {bibliographicSources.Count} bibliographic source(s)");

			// Ensure custom citation styles are available in the document BEFORE migration
			// This ensures they're present when we serialize the document to archive
			// Uses isEnsuringStyles flag to prevent recursion
			if (wordEnvironmentManagerStorage is not null && !isEnsuringStyles)
			{
				try
				{
					isEnsuringStyles = true;
					LogMigration("Ensuring custom citation styles are in document...");
					StyleDefinitionUtility.EnsureCustomStylesInDocument(
						mainDocument,
						citationReportFileData,
						wordEnvironmentManagerStorage
					);
					LogMigration("✓ Custom citation styles ensured in document");
				}
				catch (Exception styleEx)
				{
					LogMigration($"ERROR: Failed to ensure custom styles: {styleEx.GetType().Name} - {styleEx.Message}");
					// A failure here is rethrown and aborts the whole migration. The version stays
					// below 7, so the migration runs again on the next load.
					throw; // Re-throw as this is critical
				}
				finally
				{
					isEnsuringStyles = false;
				}
			}
			else
			{
				LogMigration("WARNING: wordEnvironmentManagerStorage is null or styles are already being ensured");
			}

			// Set style names if not already set (for files opened directly without going through UI)
			// This is a fallback - normally UI initialization sets these before loading document
			if (string.IsNullOrEmpty(citationReportFileData.LinkedStyleDefinition))
			{
				citationReportFileData.LinkedStyleDefinition =
					wordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.CitationDefaultLinkStyleDefinition
					?? CitationReportStyleDefinitions.LinkedStyleDefinitionDefault.Name;
				LogMigration($"Set LinkedStyleDefinition to: {citationReportFileData.LinkedStyleDefinition}");
			}
			else
			{
				LogMigration($"Using existing LinkedStyleDefinition: {citationReportFileData.LinkedStyleDefinition}");
			}
			
			if (string.IsNullOrEmpty(citationReportFileData.AttachedStyleDefinition))
			{
				citationReportFileData.AttachedStyleDefinition =
					wordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel?.CitationDefaultAttachmentStyleDefinition
					?? CitationReportStyleDefinitions.AttachedStyleDefinitionDefault.Name;
				LogMigration($"Set AttachedStyleDefinition to: {citationReportFileData.AttachedStyleDefinition}");
			}
			else
			{
				LogMigration($"Using existing AttachedStyleDefinition: {citationReportFileData.AttachedStyleDefinition}");
			}

			// Get style definitions
			// First try to find by name in the document's style repository (which includes custom styles after EnsureCustomStylesInDocument)
			// If not found, fall back to default styles
			var linkedStyle = mainDocument.StyleRepository.FirstOrDefault(s => s.Name == citationReportFileData.LinkedStyleDefinition)
				?? CitationReportStyleDefinitions.LinkedStyleDefinitionDefault;
			var attachedStyle = mainDocument.StyleRepository.FirstOrDefault(s => s.Name == citationReportFileData.AttachedStyleDefinition)
				?? CitationReportStyleDefinitions.AttachedStyleDefinitionDefault;
			
			LogMigration($"Resolved LinkedStyleDefinition: {linkedStyle?.Name ?? "NULL"}");
			LogMigration($"Resolved AttachedStyleDefinition: {attachedStyle?.Name ?? "NULL"}");

			// Call migration extension method on the already-loaded document
			// This works directly on the document that will be used for rendering
			LogMigration("Calling MigrateUnstyledCitationsToStyledCitations...");
			migratedCount = migrationEditor.MigrateUnstyledCitationsToStyledCitations(
				linkedStyle,
				attachedStyle,
				bibliographicSources,
				progressCallback);
			LogMigration($"✓ MigrateUnstyledCitationsToStyledCitations completed. Migrated {migratedCount} citation(s)");

			// Set version regardless of migratedCount to prevent re-running on every document load
			// This is critical: even if no citations were migrated, we must mark as version 7
			// Otherwise, the migration will run on every Backstage click, causing multiple saves
			// per document load and potential deadlocks due to file locking conflicts
			citationReportFileData.Version = 7;
			LogMigration("Set version to 7");

			// When invoked from MigrateCitationFile (citationReportFile == null),
			// we should NOT save here - saving will happen when the user actually saves the document
			// via GetSaveCitationReport or similar methods. This avoids double saves.
			// Only save if citationReportFile is provided (e.g., from ResaveDocument or when explicitly requested)
			if (citationReportFile is not null)
			{
				// ALWAYS save the file when migration is triggered from MigrateToVersion7, even if no citations were migrated
				// This ensures the version change is persisted to the .cit file and preserved when the user saves
				try
				{
					// The document part of the archive is replaced only when citations actually
					// changed. The file data below is written in every case, so the new version
					// number is stored.
					if (migratedCount > 0)
					{
						// Save the migrated document (migration modifies the already-loaded mainDocument directly)
						// Export mainDocument to temp file and use ReplaceCitationReport
						// This properly replaces the document in the archive without trying to open both files simultaneously
						LogMigration("Saving migrated document to .cit file...");
						var citationFile = citationReportFile.GetCitationFile();
						// The document is exported to a temp file and then swapped into the
						// archive. This way the archive never has two files open at once.
						var tempPath = mainDocument.ReportDocumentToTempFile(System.IO.Path.GetTempFileName(), citationFile);
						LogMigration($"Exported document to temp file: {tempPath}");
						citationReportFile.ReplaceCitationReport(tempPath, citationFile);
						LogMigration($"✓ Replaced document in archive");
						
						// Clean up temp file
						if (System.IO.File.Exists(tempPath))
						{
							System.IO.File.Delete(tempPath);
							LogMigration($"✓ Cleaned up temp file");
						}
					}
					else
					{
						LogMigration("No citations were migrated, but saving file to persist version change...");
					}
					
					// Save the .cit file (always, to persist version change even if no citations were migrated)
					UpdateCitationReportFileData(citationReportFile, citationReportFileData);
					LogMigration($"✓ Saved .cit file with version {citationReportFileData.Version}");
				}
				catch (Exception saveEx)
				{
					LogMigration($"ERROR: Failed to save file: {saveEx.GetType().Name} - {saveEx.Message}");
					LogMigration($"Stack trace: {saveEx.StackTrace}");
					throw; // Re-throw to be caught by outer catch block
				}
			}
			else
			{
				// Don't save here - let the caller handle saving after migration completes
				// This ensures we only save once at the end of the entire migration process
				LogMigration("Skipping file save in MigrateToVersion7: citationReportFile is null (file will be saved at end of MigrateToCurrentVersion)");
			}
		}
		else
		{
			LogMigration("WARNING: InvestigationReferenceStyle is not set or mainDocument is null - skipping citation migration");
			// Still update version when style is not set to prevent re-running on every document load
			// Even if we can't migrate citations, we should mark as version 7 to prevent repeated attempts
			citationReportFileData.Version = 7;
			LogMigration("Set version to 7 (no citations migrated)");
		}

		LogMigration($"=== Version 7 Migration Complete: {migratedCount} citation(s) migrated ===");
		return migratedCount;
	}
}

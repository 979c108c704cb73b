/*
 * Gathers the helper routines behind the startup window. They build the About/account model from
 * the licensing service, run the manual license-registration flow, host the license-feature
 * controls, prompt for a file to open, and read the recent-files list and citation templates from
 * a per-user JSON environment file. Licensing services are resolved from
 * DependencyContainerBootstrapper's container on each call with null-conditional access, so a
 * missing container or service gives unlicensed or empty results. Both loaders read the same file,
 * require the "EnvironmentVersion" text before deserializing into CiteReportEnvironmentSettings,
 * and trace any read or parse failure instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using SolreTro.DataTypes.Mapping;
using SolreTro.Licensing;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Help;
using SolreTro.Windows.Help.ViewModels;
using SolreTro.Windows.Licensing;
using SolreTro.Windows.Licensing.ViewModels;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.Dto;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using CitationEditor.Dto;
using CitationEditor.Helpers;
using CitationEditor.Licensing;
using CitationEditor.Properties;
using CitationEditor.Ribbon;
using CitationEditor.Utilities;
using ViewModelBase = SolreTro.DataTypes.ViewModel.ViewModelBase;

namespace CitationEditor.Startup;

internal static class StartupAccountInfoLoader
{
	/// <summary>
	/// Fills the About model with fixed resource text, then sets the license fields. A license
	/// counts only when local info exists and its Key is non-blank; otherwise LicenseKey shows the
	/// not-licensed text and LicenseType is empty.
	/// </summary>
	public static HelpAboutViewModel LoadAboutViewModel()
	{
		HelpAboutViewModel helpAboutViewModel = new HelpAboutViewModel
		{
			ApplicationName = Resources.AboutApplicationName,
			ApplicationImageResourceKey = "In8SymbolCyanSmall",
			ApplicationUri = new UriBuilder(Resources.AboutApplicaitonUri).Uri,
			Text = Resources.AboutApplicaitonText,
			TrainingVideosUri = new UriBuilder(Resources.TrainingVideosUrl).Uri
		};

		// Each `?.` step yields null when the container, the service or the info is absent, and
		// null falls through to the unlicensed branch.
		ILocalLicenseInformation? licenseInfo = DependencyContainerBootstrapper.DependencyContainer
			?.Resolve<SolreTro.Licensing.ILicensing>()
			?.GetLocalLicenseInformation();
		bool isLicensed = licenseInfo is not null && !string.IsNullOrWhiteSpace(licenseInfo.Key);
		helpAboutViewModel.LicenseKey = isLicensed
			? licenseInfo!.Key
			: Resources.NotLicensedStatusBarText;
		// Even when licensed, a null license type collapses to an empty string, so the view never
		// binds null.
		helpAboutViewModel.LicenseType = isLicensed
			? licenseInfo?.GetLicenseType() ?? string.Empty
			: string.Empty;
		return helpAboutViewModel;
	}

	/// <summary>
	/// Either argument is null when the container has not been built.
	/// </summary>
	public static LicenseFeaturesUserControl CreateLicenseFeaturesControl()
	{
		return new LicenseFeaturesUserControl(
			DependencyContainerBootstrapper.DependencyContainer?.Resolve<SolreTro.Licensing.IApplicationFeatureGate>(),
			DependencyContainerBootstrapper.DependencyContainer?.Resolve<SolreTro.Licensing.ILicensing>());
	}
}

internal static class StartupAboutActions
{
	/// <summary>
	/// Shows the manual registration dialog, and on success revalidates the license and passes the
	/// new local info to onLicenseUpdated. An unresolved provider and unexpected exceptions are
	/// logged and alerted, while a dismissed dialog or a missing manager is only logged.
	/// </summary>
	public static async Task RunManageLicenseAsync(
		DependencyObject owner,
		Action<ILocalLicenseInformation?> onLicenseUpdated)
	{
		LicenseDiagnosticsUtility.LogInfo("Manage License button selected.");

		try
		{
			ILicenseInteractionProvider? provider = DependencyContainerBootstrapper.DependencyContainer
				?.Resolve<SolreTro.Licensing.ILicenseInteractionProvider>();
			// The dialog method belongs to the concrete CitationLicenseInteractionProvider, so any
			// other implementation is handled like a missing one.
			if (provider is not CitationLicenseInteractionProvider interactionProvider)
			{
				LicenseDiagnosticsUtility.LogWarning("Manage License could not resolve ILicenseInteractionProvider.");
				WrappedRadWindow.Alert(string.Format(
					Resources.LicenseDialogFailedMessage,
					Resources.UnexpectedErrorOccurredInLicensing));
				return;
			}

			// Captured before the dialog so the finally block restores the earlier cursor,
			// including null, even when validation throws.
			Cursor previousCursor = Mouse.OverrideCursor;
			try
			{
				// ConfigureAwait(true) keeps continuations on the UI thread, which
				// Mouse.OverrideCursor and the callback's view updates need.
				bool didRegister = await interactionProvider.ShowManualRegistrationDialogAsync().ConfigureAwait(true);
				if (!didRegister)
				{
					LicenseDiagnosticsUtility.LogWarning("Manual license registration dialog dismissed or failed.");
					return;
				}

				ILicenseManager licenseManager = DependencyContainerBootstrapper.DependencyContainer
					?.Resolve<ILicenseManager>();
				if (licenseManager is null)
				{
					LicenseDiagnosticsUtility.LogWarning("ILicenseManager could not be resolved after manual registration.");
					return;
				}

				// The wait cursor is set only after the dialog closes, so it covers validation
				// alone.
				Mouse.OverrideCursor = Cursors.Wait;
				await licenseManager.ValidateAsync(CancellationToken.None).ConfigureAwait(true);
				// Runs after ValidateAsync completes, so the callback sees the revalidated
				// LocalLicenseInformation.
				onLicenseUpdated?.Invoke(licenseManager.LocalLicenseInformation);
				LicenseDiagnosticsUtility.LogInfo("Manual license registration succeeded; validation rerun.");
			}
			finally
			{
				Mouse.OverrideCursor = previousCursor;
			}
		}
		catch (Exception ex)
		{
			LicenseDiagnosticsUtility.LogError("Manage License button encountered an unexpected error.", ex);
			// The exception message fills the same failure template used when the provider cannot
			// be resolved.
			WrappedRadWindow.Alert(string.Format(Resources.LicenseDialogFailedMessage, ex.Message));
		}
	}
}

internal static class StartupAboutHostHelper
{
	/// <summary>
	/// Embeds the features control with its own action buttons hidden. When its DataContext is a
	/// LicenseFeaturesViewModel, the About control's refresh and copy commands are pointed at that
	/// view model's commands, so the About buttons take over those actions.
	/// </summary>
	public static void BindLicenseFeatures(HelpAboutUserControl aboutControl, LicenseFeaturesUserControl licenseFeaturesControl)
	{
		aboutControl.SetLicenseFeaturesContent(licenseFeaturesControl, hideEmbeddedActionButtons: true);
		if (licenseFeaturesControl.DataContext is LicenseFeaturesViewModel licenseFeaturesViewModel)
		{
			aboutControl.RefreshLicenseCommand = licenseFeaturesViewModel.RefreshLicenseCommand;
			aboutControl.CopyToClipboardCommand = licenseFeaturesViewModel.CopyToClipboardCommand;
		}
	}
}

internal static class StartupOpenFileDialog
{
	public static bool TryPromptForOpenCitPath(out string? filePath, bool allowWordFileOpen = false)
	{
		return TryPromptForOpenCitPath(owner: null, out filePath, allowWordFileOpen);
	}

	/// <summary>
	/// Returns true and sets filePath only when the user confirms with a non-blank file name;
	/// cancelling, a null dialog result or a blank name return false with filePath null.
	/// </summary>
	public static bool TryPromptForOpenCitPath(Window? owner, out string? filePath, bool allowWordFileOpen = false)
	{
		filePath = null;

		OpenFileDialog openFileDialog = new()
		{
			Filter = BuildFilter(allowWordFileOpen),
			Title = SolreTro.Windows.Word.Properties.Resources.OpenText
		};

		// A null owner or an owner that is not yet loaded falls back to an unowned dialog.
		bool? result = IsValidDialogOwner(owner)
			? openFileDialog.ShowDialog(owner)
			: openFileDialog.ShowDialog();
		if (!result.GetValueOrDefault() || string.IsNullOrWhiteSpace(openFileDialog.FileName))
		{
			return false;
		}

		filePath = openFileDialog.FileName;
		return true;
	}

	/// <summary>
	/// The filter always starts with the .cit entry "description|*.cit". When Word files are
	/// allowed, FileHelper's .docx filter is appended after another '|', which gives a second
	/// selectable entry.
	/// </summary>
	private static string BuildFilter(bool allowWordFileOpen)
	{
		string filter = Resources.CiteReportText + "|*.cit";
		if (allowWordFileOpen)
		{
			filter += "|" + FileHelper.GetFilter(FileHelper.GetFormatProvider(".docx"));
		}

		return filter;
	}

	private static bool IsValidDialogOwner(Window? window)
	{
		return window is not null && window.IsLoaded;
	}
}

internal static class StartupMruLoader
{
	/// <summary>
	/// Returns an empty collection for a missing file, blank text, text without the version marker,
	/// no recent files, or any exception. Otherwise each stored entry is mapped to an
	/// OpenedFileViewModel, and entries whose mapping is null are dropped.
	/// </summary>
	public static ObservableCollection<OpenedFileViewModel> LoadRecentFiles()
	{
		string environmentPath = GetEnvironmentStoragePath();
		if (!File.Exists(environmentPath))
		{
			return [];
		}

		try
		{
			string json = File.ReadAllText(environmentPath);
			if (string.IsNullOrWhiteSpace(json))
			{
				return [];
			}

			// This is an ordinal substring test on the raw text, not on a parsed property; files
			// without the marker are treated as the legacy format and never deserialized.
			if (!json.Contains("EnvironmentVersion", StringComparison.Ordinal))
			{
				StartupTracing.TraceSource.TraceEventAsync(
					TraceEventType.Verbose,
					0,
					"[StartupWindow] MRU load skipped — legacy environment format.");
				return [];
			}

			CiteReportEnvironmentSettings? settings = JsonSerializer.Deserialize<CiteReportEnvironmentSettings>(json);
			if (settings?.RecentFiles is null || settings.RecentFiles.Count == 0)
			{
				return [];
			}

			return new ObservableCollection<OpenedFileViewModel>(
				settings.RecentFiles
					.Select(item => item.MapTo<OpenedFileViewModel>())
					.Where(item => item is not null));
		}
		catch (Exception ex)
		{
			StartupTracing.TraceSource.TraceEventAsync(
				TraceEventType.Warning,
				0,
				$"[StartupWindow] MRU load failed: {ex.Message}");
			return [];
		}
	}

	/// <summary>
	/// Builds a per-user path under LocalApplicationData; the folder is only combined here, not
	/// created or checked.
	/// </summary>
	private static string GetEnvironmentStoragePath()
	{
		string localApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
		string folder = Path.Combine(localApplicationData, "solreTro", "in8Cite", "Environment");
		return Path.Combine(folder, "CitationEnvironmentManagerStorage.json");
	}
}

internal static class StartupTemplatesLoader
{
	/// <summary>
	/// Uses the same file gating as the recent-files loader, but each fallback returns a defaulted
	/// template set instead of an empty one. The template tree is refreshed on both the loaded and
	/// the fallback paths.
	/// </summary>
	public static ReportTemplateManagementViewModel LoadCitationTemplates()
	{
		string environmentPath = GetEnvironmentStoragePath();
		if (!File.Exists(environmentPath))
		{
			return CreateEmpty();
		}

		try
		{
			string json = File.ReadAllText(environmentPath);
			if (string.IsNullOrWhiteSpace(json) ||
			    !json.Contains("EnvironmentVersion", StringComparison.Ordinal))
			{
				return CreateEmpty();
			}

			CiteReportEnvironmentSettings? settings = JsonSerializer.Deserialize<CiteReportEnvironmentSettings>(json);
			ReportTemplateManagementViewModel templates =
				settings?.ReportTemplateManagementCitation?.ToViewModel() ?? CreateEmpty();
			CitationTemplateCatalogUtility.RefreshCitationTemplateTree(templates);
			return templates;
		}
		catch (Exception ex)
		{
			StartupTracing.TraceSource.TraceEventAsync(
				TraceEventType.Warning,
				0,
				$"[StartupWindow] Template load failed: {ex.Message}");
			return CreateEmpty();
		}
	}

	/// <summary>
	/// SetDefaults runs before the tree refresh so the tree reflects the default templates.
	/// </summary>
	private static ReportTemplateManagementViewModel CreateEmpty()
	{
		ReportTemplateManagementViewModel templates = new();
		templates.SetDefaults();
		CitationTemplateCatalogUtility.RefreshCitationTemplateTree(templates);
		return templates;
	}

	private static string GetEnvironmentStoragePath()
	{
		string localApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
		string folder = Path.Combine(localApplicationData, "solreTro", "in8Cite", "Environment");
		return Path.Combine(folder, "CitationEnvironmentManagerStorage.json");
	}
}

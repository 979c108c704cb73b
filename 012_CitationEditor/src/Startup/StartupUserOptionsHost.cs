/*
 * Supplies the options view with an IUserOptionsHost for the startup window, backed by the Word
 * environment storage resolved from the container. The reset command can never execute, API key
 * validation runs synchronously through UserOptionsApiKeyValidator, and tab selection changes are
 * passed with the storage to a template tab watcher. Whether AI key fields are shown is decided
 * once, at construction, from license and feature-gate state.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CitationEditor.Ribbon;
using SolreTro.Licensing;
using SolreTro.Windows.Input;
using SolreTro.Windows.Reporting.CitationReport;

namespace CitationEditor.Startup;

internal static class StartupUserOptionsLoader
{
	/// <summary>
	/// Resolve is called on the container without a null check, so the container must already
	/// exist.
	/// </summary>
	public static IUserOptionsHost CreateHost()
	{
		return new StartupUserOptionsHost(
			DependencyContainerBootstrapper.DependencyContainer.Resolve<IWordEnvironmentManagerStorage>());
	}
}

internal sealed class StartupUserOptionsHost : IUserOptionsHost
{
	private readonly UserOptionsTemplateTabWatcher templateTabWatcher;
	private ObservableCollection<string>? fontList;

	public StartupUserOptionsHost(IWordEnvironmentManagerStorage storage)
	{
		WordEnvironmentManagerStorage = storage;
		templateTabWatcher = new UserOptionsTemplateTabWatcher(null);
		// Computed once, so later license changes do not update this host instance.
		IsAIRequestVisible = ResolveIsAIRequestVisible();

		ResetSavedEnvironmentCommand = new RelayCommand(
			_ => { },
			_ => false);

		TabControlSelectionChanged = new RelayCommand(ExecuteTabControlSelectionChanged);

		ValidateApiKeysCommand = new RelayCommand(_ =>
		{
			UserOptionsApiKeyValidator.ValidateAll(WordEnvironmentManagerStorage);
		});

		// Copies the decision onto the shared environment view model so its API key fields match
		// this host.
		if (storage?.CiteReportEnvironmentViewModel is not null)
		{
			storage.CiteReportEnvironmentViewModel.ShowAIApiKeys = IsAIRequestVisible;
		}
	}

	public IWordEnvironmentManagerStorage WordEnvironmentManagerStorage { get; }

	public ICommand ResetSavedEnvironmentCommand { get; }

	public ICommand TabControlSelectionChanged { get; }

	public ICommand ValidateApiKeysCommand { get; }

	public bool IsAIRequestVisible { get; }

	/// <summary>
	/// Fixed at false; this host reports no validation progress.
	/// </summary>
	public bool IsValidatingApiKeys => false;

	/// <summary>
	/// Installed fonts are queried on the first read and reused for the host's lifetime.
	/// </summary>
	public ObservableCollection<string> FontList
	{
		get
		{
			if (fontList is null)
			{
				fontList = new ObservableCollection<string>(
					CitationReportUtility.GetInstalledFontCollection());
			}

			return fontList;
		}
	}

	/// <summary>
	/// Visible only when a non-blank license key exists and the feature gate does not disable AI
	/// globally; a missing gate counts as not disabled, and missing license info counts as
	/// unlicensed.
	/// </summary>
	private static bool ResolveIsAIRequestVisible()
	{
		IApplicationFeatureGate? featureGate = DependencyContainerBootstrapper.DependencyContainer
			?.Resolve<IApplicationFeatureGate>();
		ILocalLicenseInformation? licenseInfo = DependencyContainerBootstrapper.DependencyContainer
			?.Resolve<ILicensing>()
			?.GetLocalLicenseInformation();
		bool isLicensed = licenseInfo is not null && !string.IsNullOrWhiteSpace(licenseInfo.Key);
		bool aiDisabled = featureGate?.IsAiGloballyDisabled ?? false;
		return isLicensed && !aiDisabled;
	}
	private void ExecuteTabControlSelectionChanged(object? selectedItem)
	{
		templateTabWatcher.HandleSelectionChanged(selectedItem, WordEnvironmentManagerStorage);
	}

}

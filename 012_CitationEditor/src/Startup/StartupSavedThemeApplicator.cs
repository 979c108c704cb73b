using System;
using System.Windows;
using SolreTro.Messaging;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Input;
using SolreTro.Windows.StyleManager;

namespace CitationEditor.Startup;

/// <summary>
/// Applies the persisted theme without constructing the main style manager.
/// </summary>
internal static class StartupSavedThemeApplicator
{
    /// <summary>
    /// Loads and applies the saved application theme to the startup window resources.
    /// </summary>
    /// <param name="target">Window whose resources receive theme dictionaries.</param>
    /// <param name="applicationName">Settings namespace for the current startup window type.</param>
    /// <returns>The loaded style manager storage.</returns>
    public static StyleManagerStorage ApplySavedThemeTo(FrameworkElement target, string applicationName)
    {
        // A private aggregator and storage are created here, so theme loading does not depend on
        // the main editor services.
        var eventAggregator = new EventAggregator();
        var touchEnabled = TouchDeviceHelper.IsTouchEnabled();
        var styleManagerStorage = new StyleManagerStorage(eventAggregator, applicationName, touchEnabled, false);
        // The theme name is read only for the trace line below.
        var themeName = styleManagerStorage.StyleManagerViewModel.ThemeName;

        StartupTracing.TraceSource.TraceEventAsync(
            System.Diagnostics.TraceEventType.Verbose,
            0,
            $"{StartupWindowTracing.LogPrefix} Applying saved theme {themeName} to startup window resources.");

        // The theme goes onto the target's own resources, not application-wide, so it affects only
        // this window.
        styleManagerStorage.StyleManagerViewModel.ApplyThemeTo(target.Resources);
        // Added after the theme, so icon keys in this dictionary take precedence over same-named
        // theme keys.
        EnsureStartupNavigationIcons(target.Resources);

        return styleManagerStorage;
    }

    private static void EnsureStartupNavigationIcons(ResourceDictionary targetResources)
    {
        // Each call appends a new merged dictionary; calling again for the same window adds it
        // twice.
        targetResources.MergedDictionaries.Add(new ResourceDictionary
        {
            Source = new Uri("/CitationEditor;component/Startup/StartupNavigationIcons.xaml", UriKind.Relative)
        });
    }

    /// <summary>
    /// Applies the application RadWindow chrome style when defined on the hosting window.
    /// </summary>
    /// <param name="target">Window to style.</param>
    public static void ApplyRadWindowChrome(FrameworkElement target)
    {
        // Leaves the current style when the theme defines no RadWindowStyle or the value is not a
        // Style.
        if (target.Resources.Contains("RadWindowStyle") && target.Resources["RadWindowStyle"] is Style windowStyle)
        {
            target.Style = windowStyle;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Frozen;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Windows;
using SolreTro.Diagnostics;
using SolreTro.Messaging;
using SolreTro.Windows.Diagnostics;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.StyleManager;

/// <summary>
/// Represents the view model for managing themes and related UI components in the application.
/// </summary>
/// <remarks>Implements support for theme selection, high contrast mode, and notifications for theme changes.
/// Use this class to coordinate theme updates and respond to accessibility needs in a WPF environment.</remarks>
public class StyleManagerViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase
{
    /// <summary>
    /// Instance of event aggregator.
    /// </summary>
    private readonly IEventAggregator eventAggregator;
    /// <summary>
    /// Stores the current theme name.
    /// </summary>
    private ThemeName themeName;

    /// <summary>
    /// Stores the theme name when high contrast theme is applied.
    /// </summary>
    private ThemeName themeNameHighContrastReplaced;

    /// <summary>
    /// Stores whether a touch device is used.
    /// </summary>
    private bool isTouchDevice;

    /// <summary>
    /// Stores whether high contrast theme is applied.
    /// </summary>
    private bool isHighContrast;

    /// <summary>
    /// Initializes a new instance of the <see cref="StyleManagerViewModel"/> class.
    /// </summary>
    /// <param name="eventAggregator">Instance of event aggregator.</param>
    public StyleManagerViewModel(IEventAggregator eventAggregator)
    {
        this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));
    }

    /// <summary>
    /// Gets or sets the current theme.
    /// </summary>
    /// <value>The current selected theme.</value>
    public ThemeName ThemeName
    {
        get => themeName;

        set => ChangeProperty(ref themeName, value);
    }

    /// <summary>
    /// Gets or sets the theme name when high contrast theme is applied.
    /// </summary>
    public ThemeName ThemeNameHighContrastReplaced
    {
        get => themeNameHighContrastReplaced;

        set => ChangeProperty(ref themeNameHighContrastReplaced, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the application is used on a touch device or not.
    /// </summary>
    public bool IsTouchDevice
    {
        get => isTouchDevice;

        set => ChangeProperty(ref isTouchDevice, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether high contrast theme is applied.
    /// </summary>
    public bool IsHighContrast
    {
        get => isHighContrast;

        set => ChangeProperty(ref isHighContrast, value);
    }

    /// <summary>
    /// Gets the default theme.
    /// </summary>
    public static ThemeName DefaultTheme => ThemeName.Windows11_Light;

    /// <summary>
    /// Gets the high contrast theme.
    /// </summary>
    public static ThemeName HighContrastTheme => ThemeName.Office2019HighContrast;

    /// <summary>
    /// Gets the names of all available themes.
    /// </summary>
    [JsonIgnore]
    public List<ThemeName> ThemeNames
    {
        get
        {
            var themeNames = Enum.GetValues<ThemeName>().ToList();
            // None is never offered for selection, and CreateTheme has no case for it, so
            // selecting it would throw in UpdateTheme.
            themeNames.Remove(ThemeName.None);

            // Remove touch themes if no touch device.
            if (IsTouchDevice is false)
            {
                // Windows8Touch is offered only while IsTouchDevice is true; its enum value still
                // exists and can be set directly.
                foreach (var themeToRemove in TouchThemes())
                {
                    themeNames.Remove(themeToRemove);
                }
            }

            // Remove hidden themes.
            foreach (var themeToRemove in HiddenSelectionThemes)
            {
                // Hidden themes are removed even on touch devices; they stay valid values and
                // CreateTheme still builds them.
                themeNames.Remove(themeToRemove);
            }

            // Theme names are sorted by localized display name rather than enum order, so the list
            // order can change with the UI culture.
            return [.. themeNames.OrderBy(o => o.GetDisplayName())];
        }
    }

    /// <summary>
    /// Called when a property has been changed.
    /// </summary>
    /// <param name="propertyName">Name of the changed property.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
        // The base call runs first so bindings see the new value before the theme is applied or
        // the high contrast swap changes ThemeName again.
        base.OnPropertyChanged(propertyName);

        // Update theme of application when changed.
        if (propertyName == nameof(ThemeName))
        {
            // Check if not running on UI thread and dispatch theme change to UI thread if necessary.
            var dispatcher = Application.Current?.Dispatcher;
            // Without an application there is no dispatcher to queue on, so UpdateTheme runs at
            // once; it then returns early because Application.Current is null.
            if (dispatcher is null)
            {
                UpdateTheme(ThemeName);
            }
            else
            {
                // The theme change is queued at ApplicationIdle, so it runs after pending layout
                // and input work. The lambda reads ThemeName when it runs, not when it is queued,
                // so several quick changes all apply the latest value.
                dispatcher.BeginInvoke(() => UpdateTheme(ThemeName), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            }
        }

        // Set theme if high contrast changed.
        if (propertyName == nameof(IsHighContrast))
        {
            // Setting IsHighContrast to true again while it is already true raises no change,
            // assuming ChangeProperty skips equal values, so the saved theme is not overwritten
            // with the high contrast theme.
            if (IsHighContrast)
            {
                // The current theme is saved before switching. This order matters: saving after
                // setting ThemeName would store the high contrast theme.
                ThemeNameHighContrastReplaced = ThemeName;
                ThemeName = HighContrastTheme;
            }
            else
            {
                // If high contrast was never turned on in this instance,
                // ThemeNameHighContrastReplaced still holds its default enum value, and that value
                // is applied here.
                ThemeName = ThemeNameHighContrastReplaced;
            }
        }
    }

    /// <summary>
    /// Create telerik theme from enum.
    /// </summary>
    /// <param name="themeName">Theme to crete from enum.</param>
    /// <returns>Created theme.</returns>
    [SuppressMessage("ReSharper", "CoVariantArrayConversion", Justification = "Required for theme creation.")]
    private Theme CreateTheme(ThemeName themeName)
    {
        // Theme stays null for any value without a case, such as None. UpdateTheme then throws
        // ArgumentNullException.
        Theme theme = null;

        switch (themeName)
        {
            case ThemeName.Crystal:
                theme = new CrystalTheme();
                break;

            case ThemeName.Expression_Dark:
                theme = new Expression_DarkTheme();
                break;

            case ThemeName.Fluent:
                theme = new FluentTheme();
                break;

            case ThemeName.Green:
                theme = new GreenTheme();
                break;

            case ThemeName.Material:
                theme = new MaterialTheme();
                break;

            case ThemeName.Office2013:
                theme = new Office2013Theme();
                break;

            case ThemeName.Office2016:
                theme = new Office2016Theme();
                break;

            case ThemeName.Office_Black:
                theme = new Office_BlackTheme();
                break;

            case ThemeName.Office_Blue:
                theme = new Office_BlueTheme();
                break;

            case ThemeName.Office_Silver:
                theme = new Office_SilverTheme();
                break;

            case ThemeName.Summer:
                theme = new SummerTheme();
                break;

            case ThemeName.Transparent:
                theme = new TransparentTheme();
                break;

            case ThemeName.Vista:
                theme = new VistaTheme();
                break;

            case ThemeName.VisualStudio2013:
                theme = new VisualStudio2013Theme();
                break;

            case ThemeName.VisualStudio2019:
                theme = new VisualStudio2019Theme();
                break;

            case ThemeName.Windows7:
                theme = new Windows7Theme();
                break;

            case ThemeName.Windows8:
                theme = new Windows8Theme();
                break;

            case ThemeName.Windows8Touch:
                theme = new Windows8TouchTheme();
                break;

            case ThemeName.Office2019HighContrast:
                // All Office2019 entries share one Theme class and differ only by palette
                // variation. Their assembly name therefore does not vary, and the variation
                // reaches the URIs through {ThemeVariation}.
                theme = new Office2019Theme(Office2019Palette.ColorVariation.HighContrast);
                break;

            case ThemeName.Office2019Light:
                theme = new Office2019Theme(Office2019Palette.ColorVariation.Light);
                break;

            case ThemeName.Office2019Gray:
                theme = new Office2019Theme(Office2019Palette.ColorVariation.Gray);
                break;

            case ThemeName.Office2019Dark:
                theme = new Office2019Theme(Office2019Palette.ColorVariation.Dark);
                break;

            case ThemeName.Windows11_Light:
                theme = new Windows11Theme(Windows11Palette.ColorVariation.Light);
                break;

            case ThemeName.Windows11_Dark:
                theme = new Windows11Theme(Windows11Palette.ColorVariation.Dark);
                break;

            default:
                break;
        }

        return theme;
    }

    /// <summary>
    /// Force applying the selected theme.
    /// </summary>
    public void ApplyTheme()
    {
        // This applies the current value to application resources synchronously, without the
        // dispatcher queueing used on property change.
        UpdateTheme(ThemeName);
    }

    /// <summary>
    /// Applies the current theme to the specified resource dictionary.
    /// </summary>
    /// <remarks>Call this method to update the appearance of custom controls or user controls to match the
    /// application's current theme. This method does not modify application-wide resources.</remarks>
    /// <param name="target">The resource dictionary to which the theme will be applied. Cannot be <see langword="null"/>.</param>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="target"/> is <see langword="null"/>.</exception>
    public void ApplyThemeTo(ResourceDictionary target)
    {
        if (target is null)
        {
            throw new ArgumentNullException(nameof(target));
        }

        // This skips the Application.Current guard, so it also works on a dictionary that is not
        // attached to a running application.
        UpdateTheme(ThemeName, target);
    }

    /// <summary>
    /// Update theme for all telerik controls.
    /// </summary>
    /// <param name="themeName">Name of theme to apply.</param>
    private void UpdateTheme(ThemeName themeName)
    {
        // Guard against null application resources.
        if (Application.Current is null)
        {
            return;
        }

        // This always targets Application.Current.Resources, so theme dictionaries are replaced
        // application-wide.
        UpdateTheme(themeName, Application.Current.Resources);
    }

    /// <summary>
    /// Update theme for all telerik controls.
    /// </summary>
    /// <param name="themeName">Name of theme to apply.</param>
    /// <param name="source">The resource dictionary to update.</param>
    /// <exception cref="System.ArgumentNullException"></exception>
    private void UpdateTheme(ThemeName themeName, ResourceDictionary source)
    {
        if (source is null)
        {
            throw new ArgumentNullException(nameof(source), @"You must pass a valid ResourceDictionary to reset the themes.");
        }

        var theme = CreateTheme(themeName);
        if (theme is null)
        {
            // The exception names the local variable theme rather than a parameter. It is thrown
            // before the try block, so the cursor has not yet been changed.
            throw new ArgumentNullException(nameof(theme), @"You must pass a valid Theme to reset the theme.");
        }

        // Theme.ToString() supplies the {ThemeAssemblyName} value, for example Office2019, used in
        // the Telerik and SolreTro assembly URIs.
        var themeAssemblyName = theme.ToString();
        var isBusyCursorActive = false;
        try
        {
            var sourceIsAppResources = ReferenceEquals(source, Application.Current?.Resources);
            // The value -1 marks a missing MergedDictionaries collection in the trace only. Later
            // code indexes MergedDictionaries directly.
            var countBefore = source.MergedDictionaries?.Count ?? -1;

            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"[ResourceLoad] UpdateTheme entry - theme: {themeName}, sourceIsAppResources: {sourceIsAppResources}, MergedDictionaries before: {countBefore}");

            // First remove current theme resources and get list of non-theme resource URIs (like splash screen images)
            var appThemesUris = RemoveCurrentThemeFromResources(source);

            var countAfterRemove = source.MergedDictionaries?.Count ?? -1;

            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"[ResourceLoad] UpdateTheme after RemoveCurrentTheme - MergedDictionaries: {countAfterRemove}, nonThemeUris: {appThemesUris?.Count ?? 0}");

            // Show busy only on selection by user and not applying theme by application.
            if (RadSplashScreenManager.IsSplashScreenActive is false)
            {
                // The wait cursor is applied only after the old dictionaries have been cleared,
                // and the finally block resets it only if it was set here.
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                isBusyCursorActive = true;
            }

            // The order of templates is the merge order. Later dictionaries win on duplicate keys,
            // so SolreTro resources override Telerik ones.
            var sourceUriTemplateList = TelerikSourceUriTemplates.Concat(SolreTroSourceUriTemplates);
            if (ThemesWithSubThemes.Contains(themeName))
            {
                // The BorderWarning brushes are added only for themes in ThemesWithSubThemes,
                // because the file name depends on the Light or Dark variation.
                sourceUriTemplateList = sourceUriTemplateList.Append("/SolreTro.Windows.Themes.Default;component/BorderWarning\\BorderWarning{ThemeVariation}Brushes.xaml");
            }

            switch (themeName)
            {
                case ThemeName.Windows11_Light:
                case ThemeName.Windows11_Dark:
                    sourceUriTemplateList = sourceUriTemplateList.Append("/SolreTro.Windows.Themes.Default;component/FuzzyHybridWindows11Chrome/FuzzyHybridWindows11Chrome.{ThemeVariation}.xaml");
                    break;

                default:
                    break;
            }

            // Build resource URIs from the templates.
            var sourceUriList = sourceUriTemplateList.Select(uriTemplate => uriTemplate.Replace("{ThemeAssemblyName}", themeAssemblyName))
                                                     .Select(uriTemplate => uriTemplate.Replace("{ThemeVariation}", themeName.GetThemeVariationString()))
                                                     .Concat(appThemesUris)
                                                     .ToArray();

            // Create data sources and add them to dictionary.
            foreach (var sourceUri in sourceUriList)
            {
                // Each new ResourceDictionary loads its Source immediately. A missing resource
                // throws here, leaving the dictionaries merged so far in place and publishing no
                // ThemeChanged event.
                source.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri(sourceUri, UriKind.RelativeOrAbsolute) });
            }

            var countAfterMerge = source.MergedDictionaries?.Count ?? -1;
            StartupTracing.TraceSource.TraceEventAsync(
                TraceEventType.Verbose,
                0,
                $"[ResourceLoad] UpdateTheme after merge - dicts added: {sourceUriList.Length}, MergedDictionaries total: {countAfterMerge}");

            switch (themeName)
            {
                case ThemeName.Windows11_Light:
                case ThemeName.Windows11_Dark:

                    // Force compact for better standard size mapping with other themes.
                    Windows11ThemeSizeHelper.Helper.IsInCompactMode = true;
                    break;

                default:
                    break;
            }

            // PublishAsync is not awaited, so subscribers may run after this method returns.
            eventAggregator.PublishAsync(new EventData { EventId = "SolreTro.Windows.ThemeChanged", Sender = this });
        }
        finally
        {
            // The cursor is reset even when loading fails. Without this the wait cursor would stay
            // overridden for the whole application.
            if (isBusyCursorActive)
            {
                // Reset cursor if we activated it
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        }
    }

    /// <summary>
    /// Regular expression to match theme-related URIs that should be removed by RemoveCurrentThemeFromResources.
    /// Includes SolreTro and Telerik theme assemblies and shared document resources.
    /// </summary>
    private static readonly System.Text.RegularExpressions.Regex ThemeUriRegex = new(
        @"(/SolreTro\.Windows\.Themes\.)|(/SolreTro\.Windows\.Documents;)|(/Telerik\.Windows\.Themes\.)|(/Telerik\.Windows\.Controls;)",
        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

    /// <summary>
    /// URI templates for Telerik (Telerik.Windows.Themes.{ThemeAssemblyName}) resource dictionaries
    /// loaded when a theme is applied. {ThemeAssemblyName} is replaced with the theme's assembly name (e.g. Office2019).
    /// </summary>
    private static readonly IReadOnlyList<string> TelerikSourceUriTemplates =
    [
        "/Telerik.Windows.Controls;component/Themes/FontResources.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/System.Windows.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Cloud.Controls.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Chart.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.DataVisualization.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Diagrams.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Diagrams.Ribbon.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Docking.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Expressions.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.FixedDocumentViewers.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.FixedDocumentViewersUI.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.GanttView.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Input.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.ConversationalUI.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Data.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Diagrams.Extensions.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.GridView.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.ImageEditor.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Navigation.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.FileDialogs.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Media.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Pivot.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.PivotFieldList.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.RibbonView.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.RichTextBox.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.ScheduleView.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.Spreadsheet.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.SpreadsheetUI.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.SyntaxEditor.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Controls.VirtualGrid.xaml",
        "/Telerik.Windows.Themes.{ThemeAssemblyName};component/Themes/Telerik.Windows.Documents.Proofing.xaml"
    ];

    /// <summary>
    /// URI templates for SolreTro (SolreTro.Windows.Themes.*, SolreTro.Windows.Documents) resource dictionaries.
    /// {ThemeAssemblyName} and {ThemeVariation} are replaced per theme.
    /// </summary>
    private static readonly IReadOnlyList<string> SolreTroSourceUriTemplates =
    [
        "/SolreTro.Windows.Themes.Default;component/Bitmaps.xaml",
        "/SolreTro.Windows.Themes.Default;component/IconSources.xaml",
        "/SolreTro.Windows.Themes.Default;component/Converters.xaml",
        "/SolreTro.Windows.Themes.Default;component/Sizes.xaml",
        "/SolreTro.Windows.Themes.Default;component/Fonts.xaml",
        "/SolreTro.Windows.Themes.Default;component/Colors.xaml",
        "/SolreTro.Windows.Themes.{ThemeAssemblyName};component/Borders.xaml",
        "/SolreTro.Windows.Themes.Default;component/Effects.xaml",
        "/SolreTro.Windows.Themes.Default;component/Images.xaml",
        "/SolreTro.Windows.Themes.Default;component/Animations.xaml",
        "/SolreTro.Windows.Themes.Default;component/Icons\\Icon{ThemeVariation}BrushesDictionary.xaml",
        "/SolreTro.Windows.Themes.Default;component/Icons\\Glyphs.xaml",
        "/SolreTro.Windows.Themes.Default;component/Icons\\IconsDictionary.xaml",
        "/SolreTro.Windows.Themes.Default;component/ToolTipStyles.xaml",
        "/SolreTro.Windows.Themes.Default;component/WindowStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/UserControlStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ButtonStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ComboBoxStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/LabelStyle.xaml",
        "/SolreTro.Windows.Themes.{ThemeAssemblyName};component/Labels.xaml",
        "/SolreTro.Windows.Themes.Default;component/TextBoxStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/TextBlockStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ListBoxStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ListViewStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ExpanderStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/TabControlStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ScrollViewerStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Multiselect.xaml",
        "/SolreTro.Windows.Themes.Default;component/ContentWithDetailedContentControlStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/FuzzyDateTelerik.xaml",
        "/SolreTro.Windows.Themes.Default;component/CheckBoxStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/TabularDataStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ButtonSpinnerStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/NumericUpDownStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ToolbarStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Menu.xaml",
        "/SolreTro.Windows.Themes.Default;component/BreadcrumbMenu.xaml",
        "/SolreTro.Windows.Themes.Default;component/In8DialogStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/In8AlertDialogStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/InputDialogStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/StandardDialogStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Dialogs.xaml",
        "/SolreTro.Windows.Themes.Default;component/Controls.xaml",
        "/SolreTro.Windows.Themes.Default;component/CellTemplates\\FuzzyDate.xaml",
        "/SolreTro.Windows.Themes.Default;component/CellTemplates\\PersonBusiness.xaml",
        "/SolreTro.Windows.Themes.Default;component/RadWatermarkTextBoxStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/RadRichTextBoxStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/GridViewControlStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ChooserFluidContentCardStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/ChooserPanel.xaml",
        "/SolreTro.Windows.Themes.{ThemeAssemblyName};component/Controls.xaml",
        "/SolreTro.Windows.Documents;component/SharedResources\\DocumentViewerStyle.xaml",
        "/SolreTro.Windows.Documents;component/SharedResources\\DocumentViewerAPStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Documents\\Import\\ImportWizardDialogStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Documents\\Import\\FileImportWizardStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Documents\\Import\\FileImportPageStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Documents\\Import\\FileSelectionStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Documents\\Import\\PdfConversionStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Documents\\Import\\ImportFilesStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Documents\\DetailProgressUpdateStyle.xaml",
        "/SolreTro.Windows.Themes.Default;component/Editors.xaml",
        "/SolreTro.Windows.Themes.Default;component/Canvas.xaml",
        "/SolreTro.Windows.Themes.Default;component/TablesPanel.xaml",
        "/SolreTro.Windows.Themes.Default;component/Workspace.xaml",
        "/SolreTro.Windows.Themes.Default;component/WorkspaceFolderTreeStyle.xaml",
        "/SolreTro.Windows.Themes.{ThemeAssemblyName};component/Editors.xaml",
        "/SolreTro.Windows.Themes.Default;component/Workspace.xaml",
        "/SolreTro.Windows.Themes.Default;component/StyleDefinitionAdditionalSettings.xaml",
        "/SolreTro.Windows.Themes.Default;component/ServerUriControlStyle.xaml"
    ];

    /// <summary>
    /// Remove current selected theme.
    /// </summary>
    /// <param name="source">Resource dictionary to remove themes in.</param>
    /// <returns>List of non-theme resource URIs (like splash screen images).</returns>
    private static IList<string> RemoveCurrentThemeFromResources(ResourceDictionary source)
    {
        // Store non-theme resource URIs (like splash screen images) before clearing
        var nonThemeResourceUris = source.MergedDictionaries
                                         .Where(o => ThemeUriRegex.IsMatch(o.Source.ToString()) is false)
                                         .Select(item => item.Source.ToString())
                                         .ToList();

        // Clear removes every merged dictionary, both theme and non-theme. The non-theme URIs
        // survive only because they were captured first and are merged back by the caller.
        source.MergedDictionaries.Clear();
        return nonThemeResourceUris;
    }

    /// <summary>
    /// Get list of all touch devices.
    /// </summary>
    /// <returns>Touch device themes.</returns>
    private List<ThemeName> TouchThemes() =>
    [
        ThemeName.Windows8Touch
    ];

    /// <summary>
    /// Array of hidden themes which are not used.
    /// </summary>
    private static readonly ThemeName[] HiddenSelectionThemes =
    [
        ThemeName.VisualStudio2013,
        ThemeName.VisualStudio2019,
        ThemeName.Expression_Dark,
        ThemeName.Windows7,
        ThemeName.Transparent,
        ThemeName.Vista,
        ThemeName.Summer,
        ThemeName.Office_Silver,
        ThemeName.Office_Blue,
        ThemeName.Green
    ];

    /// <summary>
    /// Gets the legacy themes that should revert to light/dark when high contrast is disabled. Must stay in sync of <see cref="HiddenSelectionThemes"/>.
    /// </summary>
    internal static readonly HashSet<ThemeName> LegacyThemesToRevert = new()
    {
        ThemeName.Expression_Dark,
        ThemeName.Windows7,
        ThemeName.Transparent,
        ThemeName.Vista,
        ThemeName.Summer,
        ThemeName.Office_Silver,
        ThemeName.Office_Blue,
        ThemeName.Green
    };

    /// <summary>
    /// Set of themes which have sub themes.
    /// </summary>
    private static readonly HashSet<ThemeName> ThemesWithSubThemes =
    [
        ThemeName.Windows11_Light,
        ThemeName.Windows11_Dark,
        ThemeName.Office2019Light,
        ThemeName.Office2019Gray,
        ThemeName.Office2019Dark,
        ThemeName.Office2019HighContrast,
    ];
}

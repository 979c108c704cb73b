/*
 * Persists a style view model as JSON under the user's local application data folder and keeps it
 * in sync with the system high-contrast setting. The constructor loads and rewrites an existing
 * file, or builds defaults, then attaches handlers so that every later view model property change
 * calls SaveStorage and overwrites the file. High-contrast changes reported by
 * SystemVisualParametersHelper are pushed into the view model, which in turn triggers a save.
 * Saving is skipped entirely when no WPF Application is running.
 */
using System;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Messaging;
using SolreTro.Windows.Input;
using SolreTro.Windows.StyleManager.Dto;
using SolreTro.Windows.StyleManager.Mapping;
using SolreTro.Windows.StyleManager.Properties;
using System.ComponentModel;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows;
using static SolreTro.Windows.StyleManager.StyleManagerViewModel;
using StyleManagerDto = SolreTro.Windows.StyleManager.Dto.StyleManager;

namespace SolreTro.Windows.StyleManager;

public class StyleManagerStorage
{
    #region Fields  
    private readonly string storageFileName = "StyleManagerStorage.json";
    private SystemVisualParametersHelper systemVisualParametersHelper;
    private string applicationName;
    private string storagePath;
    #endregion


    #region Constructor
    public StyleManagerStorage(IEventAggregator eventAggregator, string applicationName) : this(eventAggregator, applicationName, TouchDeviceHelper.IsTouchEnabled())
    {

    }

    public StyleManagerStorage(IEventAggregator eventAggregator, string applicationName, bool touchDevice) : this(eventAggregator, applicationName, touchDevice, true)
    {

    }

    public StyleManagerStorage(IEventAggregator eventAggregator, string applicationName, bool touchDevice, bool applyThemeOnInitialize)
    {
        systemVisualParametersHelper = new SystemVisualParametersHelper();
        systemVisualParametersHelper.HighContrastChanged += SystemVisualParametersHelper_HighContrastChanged;
        this.applicationName = applicationName;

        var resave = false;
        // LocalStorageFile also creates the storage folder on first access, so this check never
        // fails for a missing directory.
        if (File.Exists(LocalStorageFile))
        {
            
            var text = File.ReadAllText(LocalStorageFile);
            var needRebuild = false;
            // The key IsTouchDevise is rewritten to IsTouchDevice before deserializing, and the
            // corrected text is written back so the rewrite happens only once.
            if (text.Contains("IsTouchDevise"))
            {
                text = text.Replace("IsTouchDevise", "IsTouchDevice");
                needRebuild = true;
            }
            // A stored theme value of 0 is replaced with 1 before deserializing; SaveStorage
            // refuses to write ThemeName.None.
            if (text.Contains("ThemeName\": 0"))
            {
                text = text.Replace("ThemeName\": 0", "ThemeName\": 1");
                needRebuild = true;
            }

            if (needRebuild)
            {
                File.WriteAllText(LocalStorageFile, text);
            }
            var dto = System.Text.Json.JsonSerializer.Deserialize<StyleManagerDto>(text)!;
            StyleManagerViewModel = dto.ToViewModel(eventAggregator);
            // If either the chosen theme or its high-contrast replacement is in
            // LegacyThemesToRevert, both private fields are reset to DefaultTheme and the file is
            // saved at the end of the constructor.
            if (StyleManagerViewModel.LegacyThemesToRevert.Contains(StyleManagerViewModel.ThemeName) || StyleManagerViewModel.LegacyThemesToRevert.Contains(StyleManagerViewModel.ThemeNameHighContrastReplaced))
            {
                // Writing the backing field through reflection skips the ThemeName setter; if the
                // field is not found, the null-conditional makes the call do nothing.
                typeof(StyleManagerViewModel)
                    .GetField("themeName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?
                    .SetValue(StyleManagerViewModel, StyleManagerViewModel.DefaultTheme);
                typeof(StyleManagerViewModel)
                    .GetField("themeNameHighContrastReplaced", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?
                    .SetValue(StyleManagerViewModel, StyleManagerViewModel.DefaultTheme);
                resave = true;
            }
        }
        else
        {
            StyleManagerViewModel = new StyleManagerViewModel(eventAggregator);
            StyleManagerViewModel.SetDefaults();
            typeof(StyleManagerViewModel)
                    .GetField("themeName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?
                    .SetValue(StyleManagerViewModel, StyleManagerViewModel.DefaultTheme);
        }


        // This assignment comes before the PropertyChanged subscription, so it does not cause a
        // save, while the high-contrast check below does.
        StyleManagerViewModel.IsTouchDevice = touchDevice;
        StyleManagerViewModel.PropertyChanged += StyleManagerViewModel_PropertyChanged;
        HighContrastChangeCheck();
        if (applyThemeOnInitialize)
        {
            StyleManagerViewModel.ApplyTheme();
        }

        // Saving comes last so the file reflects the reverted themes and the high-contrast state
        // set above.
        if (resave)
        {
            SaveStorage();
        }
    }
    #endregion


    #region Properties
    public StyleManagerViewModel StyleManagerViewModel { get; set; }

    private string LocalStorageFile
    {
        get
        {
            return Path.Combine(LocalStorageFileLocation, storageFileName);
        }
    }

    /// <summary>
    /// The folder path is cached after the first call, for example
    /// LocalApplicationData\solreTro\&lt;applicationName&gt;\StyleManager, and the folder is
    /// created if absent.
    /// </summary>
    private string LocalStorageFileLocation
    {
        get
        {
            if (string.IsNullOrEmpty(storagePath))
            {
                var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "solreTro", applicationName, "StyleManager");
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                storagePath = folder;
            }
            return storagePath;
        }
    }
    #endregion
    /// <summary>
    /// Serializes the whole view model on every call; null properties are left out of the indented
    /// JSON.
    /// </summary>
    public void SaveStorage()
    {
        // Without a running WPF Application nothing is written and no theme check is made.
        if (Application.Current is null)
        {
            return;
        }

        if (StyleManagerViewModel.ThemeName == ThemeName.None)
        {
            throw new InvalidOperationException(Resources.ThemeCanNotBeNone);
        }

        // The existing file is deleted first, then the full text is written anew.
        if (System.IO.File.Exists(LocalStorageFile))
        {
            System.IO.File.Delete(LocalStorageFile);
        }

        var options = new JsonSerializerOptions
        {
            WriteIndented = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };
        var text = JsonSerializer.Serialize(StyleManagerViewModel.ToDto(), options);
        System.IO.File.WriteAllText(LocalStorageFile, text);
    }

    /// <summary>
    /// Returns true whenever the file is absent afterwards, including when it never existed.
    /// </summary>
    public bool ClearStorage()
    {
        var storageFile = LocalStorageFile;
        if (File.Exists(storageFile))
        {
            File.Delete(storageFile);
        }
        return !File.Exists(storageFile);
    }

    #region Change checks
    /// <summary>
    /// Assigns only when the view model and the system disagree, so an unchanged value raises no
    /// property change and no save.
    /// </summary>
    private void HighContrastChangeCheck()
    {
        if (StyleManagerViewModel.IsHighContrast && !systemVisualParametersHelper.IsHighContrast)
        {
            StyleManagerViewModel.IsHighContrast = false;
        }
        else if (!StyleManagerViewModel.IsHighContrast && systemVisualParametersHelper.IsHighContrast)
        {
            StyleManagerViewModel.IsHighContrast = true;
        }
    }
    #endregion

    #region Event Handling
    private void SystemVisualParametersHelper_HighContrastChanged(object? source, EventArgs eventArgs)
    {
        StyleManagerViewModel.IsHighContrast = systemVisualParametersHelper.IsHighContrast;
    }

    /// <summary>
    /// Any property name triggers a full save, so a ThemeName of None set on the view model throws
    /// from here.
    /// </summary>
    private void StyleManagerViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        SaveStorage();
    }
    #endregion
}

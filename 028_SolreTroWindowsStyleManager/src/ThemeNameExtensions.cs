using System.Diagnostics.CodeAnalysis;
using System.Resources;

namespace SolreTro.Windows.StyleManager;

/// <summary>
/// Provides extension methods for getting theme information.
/// </summary>
public static class ThemeNameExtensions
{
    /// <summary>
    /// Gets dark or light theme for given theme.
    /// </summary>
    public static ThemeVariation GetThemeVariation(this ThemeName themeName)
    {
        // Values not listed here, including None and VisualStudio2019, fall back to Light. That
        // selects the Light variant of every {ThemeVariation} resource file.
        return themeName switch
        {
            ThemeName.Office_Blue
            or ThemeName.Office_Silver
            or ThemeName.Summer
            or ThemeName.Vista
            or ThemeName.Windows7
            or ThemeName.Transparent
            or ThemeName.Windows8
            or ThemeName.Windows8Touch
            or ThemeName.Office2016
            or ThemeName.Office2013
            or ThemeName.VisualStudio2013
            or ThemeName.Material
            or ThemeName.Fluent
            or ThemeName.Crystal
            or ThemeName.Office2019Light
            or ThemeName.Office2019Gray
            or ThemeName.Windows11_Light
                => ThemeVariation.Light,
            ThemeName.Office_Black
            or ThemeName.Expression_Dark
            or ThemeName.Green
            or ThemeName.Office2019HighContrast
            or ThemeName.Office2019Dark
            or ThemeName.Windows11_Dark
                => ThemeVariation.Dark,
            _ => ThemeVariation.Light,
        };
    }

    /// <summary>
    /// Gets dark or light theme for given theme.
    /// </summary>
    public static string GetThemeVariationString(this ThemeName themeName)
    {
        // The enum member name is used directly as a URI fragment, so renaming a ThemeVariation
        // member changes the resource file names that are looked up.
        return themeName.GetThemeVariation().ToString();
    }

    /// <summary>
    /// Gets the display name of a theme resolved from the localization <see cref="Properties.Resources.ResourceManager"/>.
    /// </summary>
    public static string GetDisplayName(this ThemeName themeName)
    {
        var key = $"ThemeName_{themeName}";
        // Lookup uses the current UI culture. A missing key falls back to the enum name, so a
        // theme with no resource entry is still shown.
        return Properties.Resources.ResourceManager.GetString(key) ?? themeName.ToString();
    }
}

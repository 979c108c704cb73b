/*
 * Names the themes a style manager can select, including touch and high-contrast ones, and is the
 * type of the data object's two theme properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


using Telerik.Windows;
using Telerik.Windows.Controls;
namespace SolreTro.Windows.StyleManager;

public enum ThemeName
{
    /// <summary>
    /// First member with value zero, so a theme property left unset reads as None.
    /// </summary>
    None,
    Office_Black,
    Office_Blue,
    Office_Silver,
    Expression_Dark,
    Summer,
    Vista,
    Windows7,
    Transparent,
    Windows8,
    Windows8Touch,
    Office2016,
    Office2013,
    VisualStudio2013,
    Green,
    Material,
    Fluent,
    Crystal,
    Office2019HighContrast,
    Office2019Light,
    Office2019Gray,
    Office2019Dark,
    Windows11_Light,
    Windows11_Dark,
    VisualStudio2019
}

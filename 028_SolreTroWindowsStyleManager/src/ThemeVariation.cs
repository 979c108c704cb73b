/*
 * Two theme variations: a light and a dark appearance.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


using Telerik.Windows;
using Telerik.Windows.Controls;
namespace SolreTro.Windows.StyleManager;

public enum ThemeVariation
{
    Light,
    Dark
}

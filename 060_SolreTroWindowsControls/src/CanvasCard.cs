/*
 * Declares CanvasCard, a ContentControl subclass that adds no members of its own.
 */
using System.Windows;
using System.Windows.Controls;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls
{
    public class CanvasCard : ContentControl
    {
    }
}

/*
 * Ribbon group for tracking changes whose constructor only loads its XAML-defined content; no
 * further behavior is added here.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;

namespace SolreTro.Windows.Word.Ribbon;
/// <summary>
/// Interaction logic for TrackingChangesRibbonGroup.xaml
/// </summary>
public partial class TrackingChangesRibbonGroup : RadRibbonGroup
    {
    public TrackingChangesRibbonGroup()
        {
        InitializeComponent();
        }
    }

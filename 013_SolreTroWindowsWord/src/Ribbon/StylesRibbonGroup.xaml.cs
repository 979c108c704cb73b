/*
 * Code-behind for a ribbon group whose content is defined in XAML; the constructor only loads that
 * markup through InitializeComponent, and no other logic or state is added here.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents.RichTextBoxCommands;
using SolreTro.Extensions;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows;
using SolreTro.Diagnostics;

namespace SolreTro.Windows.Word.Ribbon
    {
    /// <summary>
    /// Interaction logic for StylesRibbonGroup.xaml
    /// </summary>
    public partial class StylesRibbonGroup : RadRibbonGroup
        {
        public StylesRibbonGroup()
            {
            InitializeComponent();
            }
        }
    }

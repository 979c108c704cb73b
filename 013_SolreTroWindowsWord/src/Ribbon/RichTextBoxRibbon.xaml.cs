/*
 * Ribbon for a rich text box that passes its command set and any extra backstage items on to its
 * RibbonBackstage. Setting RichTextBoxCommands triggers a change callback that copies the new
 * value onto the backstage. The constructor gives the backstage the same list object as
 * AdditionalBackstageItems, so items added to it later are picked up when the backstage applies
 * its template.
 */
using System.Windows;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents.RichTextBoxCommands;
using System.Collections.Generic;
using System.Windows.Threading;
using SolreTro.Extensions;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Word.Ribbon
    {
    /// <summary>
    /// Interaction logic for RichTextBoxRibbon.xaml
    /// </summary>
    public partial class RichTextBoxRibbon : RadRichTextBoxRibbonUI
        {
        public static readonly DependencyProperty AdditionalBackstageItemsProperty =
        DependencyProperty.Register("AdditionalBackstageItems", typeof(List<RadRibbonBackstageItem>), typeof(RichTextBoxRibbon), new PropertyMetadata(new List<RadRibbonBackstageItem>()));
        public static readonly DependencyProperty RichTextBoxCommandsProperty =
        DependencyProperty.Register("RichTextBoxCommands", typeof(RichTextBoxCommands), typeof(RichTextBoxRibbon), new PropertyMetadata(CommandsChanged));

        private static void CommandsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
            ((RibbonBackstage)((RichTextBoxRibbon)d).Backstage).RichTextBoxCommands = (RichTextBoxCommands)e.NewValue;  
            }

        public RichTextBoxRibbon()
            {
            // Set before InitializeComponent, so the XAML works with a list owned by this instance
            // instead of the registered default.
            SetCurrentValue(AdditionalBackstageItemsProperty, new List<RadRibbonBackstageItem>());
            InitializeComponent();

            RibbonBackstage.AdditionalBackstageItems = this.AdditionalBackstageItems;
            }

        public RichTextBoxCommands RichTextBoxCommands
            {
            get { return (RichTextBoxCommands)GetValue(RichTextBoxCommandsProperty); }
            set { SetValue(RichTextBoxCommandsProperty, value); }
            }

        public List<RadRibbonBackstageItem> AdditionalBackstageItems
            {
            get { return (List<RadRibbonBackstageItem>)GetValue(AdditionalBackstageItemsProperty); }
            set { SetValue(AdditionalBackstageItemsProperty, value); }
            }
        }
    }

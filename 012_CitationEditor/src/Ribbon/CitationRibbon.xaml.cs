/*
 * Ribbon view that passes editor commands on to its backstage and gives the backstage a list of
 * extra backstage items created for each instance.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

using Telerik.Windows.Documents.RichTextBoxCommands;
using SolreTro.Windows.Word.Ribbon;

namespace CitationEditor.Ribbon
{
    public partial class CitationRibbon : RadRibbonView
    {
        #region Overrides

        #region Dependency Properties

        /// <summary>
        /// The default list instance lives in shared metadata, so the constructor gives each ribbon
        /// its own list.
        /// </summary>
        public static readonly DependencyProperty AdditionalBackstageItemsProperty =
                DependencyProperty.Register(nameof(AdditionalBackstageItems), typeof(List<RadRibbonBackstageItem>),
                    typeof(CitationRibbon), new PropertyMetadata(new List<RadRibbonBackstageItem>()));

        /// <summary>
        /// Has no default value; every change is forwarded through CommandsChanged.
        /// </summary>
        public static readonly DependencyProperty RichTextBoxCommandsProperty =
            DependencyProperty.Register(nameof(RichTextBoxCommands), typeof(RichTextBoxCommands),
                typeof(CitationRibbon), new PropertyMetadata(CommandsChanged));

        #endregion

        #region Properties

        public RichTextBoxCommands RichTextBoxCommands
        {
            get => (RichTextBoxCommands) GetValue(RichTextBoxCommandsProperty);
            set => SetValue(RichTextBoxCommandsProperty, value);
        }

        public List<RadRibbonBackstageItem> AdditionalBackstageItems
        {
            get { return (List<RadRibbonBackstageItem>)GetValue(AdditionalBackstageItemsProperty); }
            set { SetValue(AdditionalBackstageItemsProperty, value); }
        }

        #endregion

        #region Constructors

        public CitationRibbon()
        {
            // SetCurrentValue runs before InitializeComponent, so the list exists before markup
            // can use it.
            SetCurrentValue(AdditionalBackstageItemsProperty, new List<RadRibbonBackstageItem>());
            this.InitializeComponent();
            // RibbonBackstage is created by InitializeComponent, so this assignment has to follow
            // it. This constructor is the only code here that passes the list on.
            RibbonBackstage.AdditionalBackstageItems = AdditionalBackstageItems;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Treats Backstage as a RibbonBackstage and hands it the new value as it is, null
        /// included.
        /// </summary>
        private static void CommandsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var ribbon = ((CitationRibbon)d);

            ((RibbonBackstage)ribbon.Backstage).RichTextBoxCommands =
                ((RichTextBoxCommands)e.NewValue);
        }

        #endregion

        #endregion
    }
}

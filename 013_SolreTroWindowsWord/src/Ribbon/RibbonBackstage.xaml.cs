/*
 * Backstage for the rich text ribbon that adds caller-supplied backstage items and shows or hides
 * a citation Templates page. ShowCitationTemplates sets the visibility of TemplatesLinkTextBlock
 * and TemplatesItem, both from its change callback and again on Loaded. SelectTemplatesTab opens
 * that page only while it is shown. On the first OnApplyTemplate, each element in
 * AdditionalBackstageItems is pulled from whatever logical parent holds it and added as a child of
 * this backstage.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.RichTextBoxCommands;

namespace SolreTro.Windows.Word.Ribbon
    {
    /// <summary>
    /// Interaction logic for RibbonBackstage.xaml
    /// </summary>
    public partial class RibbonBackstage : RadRibbonBackstage
        {
        public static readonly DependencyProperty AdditionalBackstageItemsProperty =
            DependencyProperty.Register("AdditionalBackstageItems", typeof(List<RadRibbonBackstageItem>), typeof(RibbonBackstage), new PropertyMetadata(new List<RadRibbonBackstageItem>()));
        public static readonly DependencyProperty RichTextBoxCommandsProperty =
            DependencyProperty.Register("RichTextBoxCommands", typeof(RichTextBoxCommands), typeof(RibbonBackstage));

        /// <summary>
        /// Starts false, so the Templates link and page are collapsed until a caller sets it to
        /// true.
        /// </summary>
        public static readonly DependencyProperty ShowCitationTemplatesProperty =
            DependencyProperty.Register("ShowCitationTemplates", typeof(bool), typeof(RibbonBackstage),
                new PropertyMetadata(false, OnShowCitationTemplatesChanged));

        public static readonly DependencyProperty CitationTemplatesContentProperty =
            DependencyProperty.Register("CitationTemplatesContent", typeof(object), typeof(RibbonBackstage), new PropertyMetadata(null));

        /// <summary>
        /// Guards OnApplyTemplate so the extra items are moved in only once, even if the template
        /// is applied again.
        /// </summary>
        private bool additionalBackstageItemsSet = false;

        public RibbonBackstage()
            {
            InitializeComponent();
            this.Loaded += RibbonBackstage_Loaded;
            }

        /// <summary>
        /// Reapplies the flag once loaded, which covers a value set while the named Templates
        /// elements were still null.
        /// </summary>
        private void RibbonBackstage_Loaded(object sender, RoutedEventArgs e)
            {
            UpdateCitationTemplatesVisibility();
            }

        private static void OnShowCitationTemplatesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
            // The callback is static, so the cast recovers the instance; any object that is not a
            // RibbonBackstage is ignored.
            var ribbonBackstage = d as RibbonBackstage;
            if (ribbonBackstage != null)
                {
                ribbonBackstage.UpdateCitationTemplatesVisibility();
                }
            }

        private void UpdateCitationTemplatesVisibility()
            {
            // Maps true to Visible and false to Collapsed, so a hidden page takes no space; each
            // element is null-checked because this can run before the XAML elements are assigned.
            var visibility = ShowCitationTemplates ? Visibility.Visible : Visibility.Collapsed;
            if (TemplatesLinkTextBlock != null)
                {
                TemplatesLinkTextBlock.Visibility = visibility;
                }
            if (TemplatesItem != null)
                {
                TemplatesItem.Visibility = visibility;
                }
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

        public bool ShowCitationTemplates
            {
            get { return (bool)GetValue(ShowCitationTemplatesProperty); }
            set { SetValue(ShowCitationTemplatesProperty, value); }
            }

        public object CitationTemplatesContent
            {
            get { return GetValue(CitationTemplatesContentProperty); }
            set { SetValue(CitationTemplatesContentProperty, value); }
            }

        /// <summary>
        /// Selects the Templates tab (e.g. programmatically).
        /// </summary>
        public void SelectTemplatesTab()
            {
            // Does nothing while the page is hidden or not yet created, so the selection never
            // lands on a collapsed item.
            if (ShowCitationTemplates && TemplatesItem != null)
                {
                this.SelectedItem = TemplatesItem;
                }
            }

        public override void OnApplyTemplate()
            {
            base.OnApplyTemplate();

            if (!additionalBackstageItemsSet)
            {
                additionalBackstageItemsSet = true;

                foreach (var item in this.AdditionalBackstageItems)
                    {
                    // WPF rejects an element that already has a logical parent, so it is detached
                    // first and AddChild then places it in this backstage.
                    DetachFromLogicalParent(item);
                    this.AddChild(item);
                    }
            }
        }

        /// <summary>
        /// Gets the element's logical parent, if it exists, and removes
        /// the element from it.
        /// </summary>
        private static void DetachFromLogicalParent(DependencyObject element)
        {
            // Tries ItemsControl, Panel, ContentControl and Decorator in that order and stops at
            // the first that holds the element; a null parent or any other parent type leaves the
            // element where it is.
            DependencyObject logicalParent = LogicalTreeHelper.GetParent(element);
            if (logicalParent != null)
            {
                ItemsControl ic = logicalParent as ItemsControl;
                if (ic != null)
                {
                    ic.Items.Remove(element);
                    return;
                }

                Panel panel = logicalParent as Panel;
                if (panel != null)
                {
                    // A Panel only holds UIElements, so a child that is not a UIElement falls
                    // through to the later checks.
                    UIElement uie = element as UIElement;
                    if (uie != null)
                    {
                        panel.Children.Remove(uie);
                        return;
                    }
                }

                ContentControl cc = logicalParent as ContentControl;
                // Content and Child are cleared only when they are this element, not when the
                // parent holds something else.
                if (cc != null && cc.Content == element)
                {
                    cc.Content = null;
                    return;
                }

                Decorator dec = logicalParent as Decorator;
                if (dec != null && dec.Child == element)
                {
                    dec.Child = null;
                    return;
                }
            }
        }
        }
    }

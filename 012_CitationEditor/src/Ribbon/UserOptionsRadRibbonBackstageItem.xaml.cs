/*
 * Backstage page for user options that loads its markup, connects the shared scroll helper to its
 * content and forwards mouse-wheel input to the helper.
 */
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

     namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Interaction logic for UserOptionsRadRibbonBackstageItem.xaml
    /// </summary>
    public partial class UserOptionsRadRibbonBackstageItem : RadRibbonBackstageItem
    {
        public UserOptionsRadRibbonBackstageItem()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates ContentRoot and
            // ContentScrollViewer.
            BackstageScrollHelper.Attach(ContentRoot, ContentScrollViewer);
        }

        private void ContentScrollArea_OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            BackstageScrollHelper.HandlePreviewMouseWheel(ContentScrollViewer, e);
        }
    }

}

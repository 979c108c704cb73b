/*
 * Forces every tab of a RadTabControl to be realized by selecting each tab in turn with a
 * synchronous layout pass, then restores the selection it found on entry.
 */
using System.Windows;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    public static class RadTabControlExtensions
    {
        public static void LoadAllTabs(this RadTabControl tabControl)
        {
            var currentTabIndex = tabControl.SelectedIndex;

            foreach (var item in tabControl.Items)
            {
                if (tabControl.ItemContainerGenerator.ContainerFromItem(item) is RadTabItem radTabItem)
                {
                    radTabItem.IsSelected = true;
                    // Layout runs now, so each tab's content is built before the next tab is
                    // selected.
                    tabControl.UpdateLayout();
                }
            }

            tabControl.SelectedIndex = currentTabIndex;
        }
    }
}

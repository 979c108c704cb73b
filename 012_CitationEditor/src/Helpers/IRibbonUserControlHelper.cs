/*
 * Lets callers select the first ribbon item or the backstage templates tab.
 */
using System.Windows.Media.Animation;

namespace CitationEditor.Helpers
{
    public interface IRibbonUserControlHelper
    {
        void SetFirstRibbonItem();
        void SelectBackstageTemplatesTab();
    }
}

/*
 * Passes the two ribbon actions of IRibbonUserControlHelper straight through to the
 * RibbonUserControl given at construction.
 */
using System;
using CitationEditor.Ribbon;

namespace CitationEditor.Helpers
{
    public class RibbonUserControlHelper : IRibbonUserControlHelper
    {
        private RibbonUserControl ribbonUserControl;

        public RibbonUserControlHelper(RibbonUserControl ribbonUserControl)
        {
            // Null is rejected here, so the forwarding methods need no checks.
            if (ribbonUserControl == null)
            {
                throw new ArgumentNullException(nameof(ribbonUserControl));
            }

            this.ribbonUserControl = ribbonUserControl;
        }

        public void SetFirstRibbonItem()
        {
            ribbonUserControl.SetFirstRibbonItem();
        }

        public void SelectBackstageTemplatesTab()
        {
            ribbonUserControl.SelectBackstageTemplatesTab();
        }
    }
}

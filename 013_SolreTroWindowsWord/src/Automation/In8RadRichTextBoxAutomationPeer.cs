/*
 * Supplies UI Automation with this editor's own Text pattern provider, an In8RadTextProvider built
 * once in the constructor and returned for every Text request. Requests for any other pattern go
 * to the Telerik base peer.
 */
using System.Windows.Automation.Peers;
using Telerik.Windows.Automation.Peers;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Selection;

namespace SolreTro.Windows.Word.Automation
{
    public class In8RadRichTextBoxAutomationPeer : RadRichTextBoxAutomationPeer
    {
        private readonly In8RadTextProvider textProvider;

        public In8RadRichTextBoxAutomationPeer(In8RadRichTextBox owner)
            : base(owner)
        {
            textProvider = new In8RadTextProvider(owner, this);
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            if (patternInterface == PatternInterface.Text)
            {
                return textProvider;
            }

            return base.GetPattern(patternInterface);
        }
    }
}

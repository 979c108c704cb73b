/*
 * Mutable property bag holding a map from string keys to workflow parameters, plus three display
 * strings for a title, selector label and watermark.
 */
using System.Collections.Generic;

using SolreTro.Platform.Workflow;

namespace Obnonor.UIModule.Workflows
{
    public class WorkflowSelectorWorkflowContext
    {
        #region Public Properties

        public IDictionary<string, IWorkflowParameters> WorkflowMap { get; set; }

        public string TitleLabel { get; set; }

        public string SelectorLabel { get; set; }

        public string SelectorWatermark { get; set; }

        #endregion
    }
}

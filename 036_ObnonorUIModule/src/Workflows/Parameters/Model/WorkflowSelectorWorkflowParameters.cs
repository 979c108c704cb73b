using System;
using System.Collections.Generic;
using SolreTro.Platform.Model;

namespace Obnonor.UIModule.Workflows.Parameters.Model
{
    /// <summary>
    /// Workflow selector workflow context.
    /// </summary>
    [Serializable]
    public class WorkflowSelectorWorkflowParameters : WorkflowParametersBase
    {
        #region Public properties

        /// <summary>
        /// Gets or sets workflow parameters by category name.
        /// </summary>
        public virtual ICollection<NamedItem> WorkflowParametersByCategoryName { get; set; }

        /// <summary>
        /// Gets or sets title label.
        /// </summary>
        public string TitleLabel { get; set; }

        /// <summary>
        /// Gets or sets selector label.
        /// </summary>
        public string SelectorLabel { get; set; }

        /// <summary>
        /// Gets or sets selector watermark.
        /// </summary>
        public string SelectorWatermark { get; set; }
        
        #endregion
    }
}

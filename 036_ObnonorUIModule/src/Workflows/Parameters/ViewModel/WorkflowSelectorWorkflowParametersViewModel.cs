using System;
using System.Collections.Generic;
using SolreTro.Platform.ViewModel;

namespace Obnonor.UIModule.Workflows.Parameters.ViewModel
{
    /// <summary>
    /// Workflow selector workflow context view model.
    /// </summary>
    [Serializable]
    public class WorkflowSelectorWorkflowParametersViewModel : WorkflowParametersViewModelBase
    {
        #region Public properties

        /// <summary>
        /// Gets or sets workflow parameters by category name.
        /// </summary>
        public virtual ICollection<NamedItemViewModel> WorkflowParametersByCategoryName
        {
            get => workflowParametersByCategoryName;
            set => ChangeProperty(ref workflowParametersByCategoryName, value, nameof(WorkflowParametersByCategoryName));
        }

        /// <summary>
        /// Gets or sets title label.
        /// </summary>
        public string TitleLabel
        {
            get => titleLabel;
            set => ChangeProperty(ref titleLabel, value, nameof(TitleLabel));
        }

        /// <summary>
        /// Gets or sets selector label.
        /// </summary>
        public string SelectorLabel
        {
            get => selectorLabel;
            set => ChangeProperty(ref selectorLabel, value, nameof(SelectorLabel));
        }

        /// <summary>
        /// Gets or sets selector watermark.
        /// </summary>
        public string SelectorWatermark
        {
            get => selectorWatermark;
            set => ChangeProperty(ref selectorWatermark, value, nameof(SelectorWatermark));
        }

        #endregion

        #region Private fields

        private string titleLabel;

        private string selectorLabel;

        private string selectorWatermark;
        
        /// <summary>
        /// This starts as null and nothing here creates it, so readers must handle a null
        /// collection.
        /// </summary>
        private ICollection<NamedItemViewModel> workflowParametersByCategoryName;

        #endregion
    }
}

using System;

namespace Obnonor.UIModule.Workflows.Parameters.Model
{
    /// <summary>
    /// New object workflow context.
    /// </summary>
    [Serializable]
    public class NewObjectWorkflowParameters : WorkflowParametersBase, IAddNewWorkflowParameters
    {
        /// <inheritdoc />
        public string AssemblyNameScope { get; set; }

        /// <inheritdoc />
        public string AddNewPreselectedTypeName { get; set; }

        /// <inheritdoc />
        public string TypeFilterProviderRegisteredName { get; set; }

        /// <inheritdoc />
        public string TypeFilterRegisteredName { get; set; }

        /// <inheritdoc />
        public string PropertyFilterRegisteredName { get; set; }

        /// <inheritdoc />
        public string FooterContentTemplateName { get; set; }

        /// <inheritdoc />
        public bool ShouldAddNewShowTypeSelection { get; set; }
    }
}

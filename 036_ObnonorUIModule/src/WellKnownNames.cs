namespace Obnonor.UIModule
{
    public static class WellKnownNames
    {
        /// <summary>
        /// These values are registration names, so renaming one breaks resolution under the old
        /// name.
        /// </summary>
        public const string UIEditablePropertyFilterName = "Obnonor.UIModule.UIEditablePropertyFilter";
        public const string UIPropertyPanePropertyFilterName = "Obnonor.UIModule.UIPropertyPanePropertyFilter";

        /// <summary>
        /// Registration names of the workflow parameters creators, not type names: workflow
        /// parameters name a creator by them, so renaming a creator class must not change them.
        /// </summary>
        public const string NewObjectWorkflowContextCreatorName = "Obnonor.UIModule.Workflows.Creators.NewObjectWorkflowContextCreator";
        public const string WorkflowSelectorWorkflowContextCreatorName = "Obnonor.UIModule.Workflows.Creators.WorkflowSelectorWorkflowContextCreator";
    }
}

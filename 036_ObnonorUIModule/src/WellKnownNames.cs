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
        /// Each value is the full type name of a workflow context creator, so a rename must change
        /// it too.
        /// </summary>
        public const string NewObjectWorkflowContextCreatorName = "Obnonor.UIModule.Workflows.Creators.NewObjectWorkflowContextCreator";
        public const string WorkflowSelectorWorkflowContextCreatorName = "Obnonor.UIModule.Workflows.Creators.WorkflowSelectorWorkflowContextCreator";
    }
}

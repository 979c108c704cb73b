/*
 * Static holder of one workflow name constant string.
 */
namespace Obnonor.UIModule
{
    public static class WorkflowNames
    {
        public const string ViewDocumentWorkflow = "Obnonor.UIWorkflow.Enterprise.ViewDocument";
    }

}

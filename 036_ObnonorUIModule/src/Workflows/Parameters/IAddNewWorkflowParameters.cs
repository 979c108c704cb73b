/*
 * Workflow parameters that are also a keyed object, carrying registered filter names, a
 * preselected type name and a type-selection flag.
 */
using SolreTro.DataTypes;
using SolreTro.Platform.Workflow;

namespace Obnonor.UIModule.Workflows.Parameters
{
    public interface IAddNewWorkflowParameters : IKeyedObjectBase, IWorkflowParameters
    {
        string TypeFilterProviderRegisteredName { get; }

        string TypeFilterRegisteredName { get; }

        string AddNewPreselectedTypeName { get; }

        string PropertyFilterRegisteredName { get; }

        bool ShouldAddNewShowTypeSelection { get; }

    }
}

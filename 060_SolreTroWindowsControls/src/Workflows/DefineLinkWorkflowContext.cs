/*
 * Carries the caller's inputs into DefineLinkWorkflow as its initialization data; the workflow
 * reads Title, Relationship and EventSourcingRequestManager itself and passes the whole object to
 * DefineLinkViewModel.
 */
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolreTro.Windows.Controls.Workflows
{
    public class DefineLinkWorkflowContext
    {
        public IQualifiedRelationship Relationship { get; set; }
        public Guid ProjectId { get; set; }
        public IList<IKeyedObjectBase> AvailableTypes { get; set; }
        public IUIEditor UIEditor { get; set; }
        public string FieldLabel { get; set; }
        public string Watermark { get; set; }
        public string Title { get; set; }
        public EventSourcingRequestManager EventSourcingRequestManager { get; set; }
        public Func<Task> PersistChangesAsync { get; set; }
    }
}

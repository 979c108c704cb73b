/*
 * Answers a named query for the visible model objects placed on a workspace's canvases. It first
 * looks up the workspace by its id parameter through a read-only workspace context. Then, with a
 * separate read-only platform context, it runs a Cypher statement over the Neo4j graph from the
 * workspace node, through its canvas panes and their items, to each item's model object. When the
 * workspace's configuration package names a visitor type, that visitor is created and handed to
 * the object graph walk run on every returned object. Results come back as one unpaged page.
 */
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using SolreTro.Data.Neo4jProvider.Infrastructure;
using SolreTro.Platform.Data;
using SolreTro.Platform.Data.Query;
using SolreTro.DependencyInjection;
using SolreTro.Project.UI.Model;
using SolreTro.Data;
using SolreTro.Data.Neo4jProvider;
using System;
using System.Collections.Generic;
using System.Linq;
using SolreTro.Linq;
using SolreTro.Linq.Neo4jProvider.Infrastructure;
using SolreTro.Linq.Infrastructure;

namespace SolreTro.Project.UI.Data.Query
{
    public class AllCanvasItemsQueryStrategy : IQueryStrategy
    {
        private readonly IGenericProvider<IExtendedObjectVisitor> extendedObjectVisitorProvider;
        private readonly IContextProvider<IPlatformContext> platformContextProvider;
        private readonly IContextProvider<IWorkspaceContext> workspaceContextProvider;

        public AllCanvasItemsQueryStrategy(
            IGenericProvider<IExtendedObjectVisitor> extendedObjectVisitorProvider,
            IContextProvider<IPlatformContext> platformContextProvider,
            IContextProvider<IWorkspaceContext> workspaceContextProvider)
        {
            this.extendedObjectVisitorProvider = extendedObjectVisitorProvider ?? throw new ArgumentNullException(nameof(extendedObjectVisitorProvider));
            this.platformContextProvider = platformContextProvider ?? throw new ArgumentNullException(nameof(platformContextProvider));
            this.workspaceContextProvider = workspaceContextProvider ?? throw new ArgumentNullException(nameof(workspaceContextProvider));
        }

        /// <summary>
        /// An id that is not a GUID, or that matches no workspace, is not an error: the result is
        /// an empty page.
        /// </summary>
        public IPagedResult Execute(ICollection<INamedParameter> parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            // SingleOrDefault throws if two parameters carry the WorkspaceId name; none at all
            // yields null and the ArgumentException below.
            var workspaceId = parameters.Where(item => item.Name == WellKnownParameters.WorkspaceId).SingleOrDefault();

            if (workspaceId == null)
            {
                throw new ArgumentException("Exepcted the " + WellKnownParameters.WorkspaceId + " parameter.");
            }

            // Step 1: retrive workspace
            Workspace? workspace = null;

            using (IWorkspaceContext context = this.workspaceContextProvider.ProvideReadonly())
            {
                // Only this lookup uses the parsed GUID; the Cypher query below binds the original
                // string value.
                if (Guid.TryParse(workspaceId.Value, out Guid typedWorkspaceId))
                {
                    // The include path eager-loads Project and its ConfigurationPackage, which are
                    // read after this context has been disposed.
                    workspace = context.Workspaces.Include(nameof(Workspace.Project) + "." + nameof(Workspace.Project.ConfigurationPackage))
                        .Where(item => item.Id == typedWorkspaceId)
                        .SingleOrDefault();
                }
            }

            var items = new List<IKeyedObjectBase>();

            if (workspace != null)
            {
                using (var context = this.platformContextProvider.ProvideReadonly())
                {
                    var typeOfCanvasPane = typeof(CanvasPane);
                    // Key, relationship and property names come from the model's persistence
                    // mapping via TypeSystem, so the query tracks how Workspace, CanvasPane and
                    // CanvasItemBase are mapped.
                    var workspaceIdName = TypeSystem.GetObjectKeyName(typeof(Workspace));
                    var workspaceNavigationName = TypeSystem.GetRelationshipName(typeOfCanvasPane.GetProperty(nameof(CanvasPane.Workspace)));
                    var canvasItemsNavigationName = TypeSystem.GetRelationshipName(typeOfCanvasPane.GetProperty(nameof(CanvasPane.Items)));
                    var modelObjectNavigationName = TypeSystem.GetRelationshipName(typeof(CanvasItemBase).GetProperty(nameof(CanvasItemBase.ModelObject)));
                    var isVisibleName = TypeSystem.GetPersistedPropertyName(typeof(CanvasItemBase).GetProperty(nameof(CanvasItemBase.IsVisible)));
                    // Pattern: workspace node n0 keyed by $p0, a CanvasPane n1 pointing to it, an
                    // item n2 reached from n1 whose visibility flag equals $p1 (true), and n2's
                    // model object n3; matches where n2 or n3 carries the Deleted label are
                    // dropped, and only n3 is returned, so an object reached through several
                    // visible items appears once per match.
                    var cypherStatement = new CypherStatement()
                    {
                        Statement = "MATCH (n0:IKeyedObjectBase" + " {" + workspaceIdName + ": $p0})" +
                            $"<-[:{workspaceNavigationName}]-" + // from workspaceNavigationName
                            "(n1:CanvasPane)" +
                            $"-[:{canvasItemsNavigationName}]->" + // canvasItemsNavigationName
                            $"(n2 " + "{" + $"{isVisibleName}: $p1" + "})" +
                            $"-[:{modelObjectNavigationName}]->" + // modelObjectNavigationName
                            $"(n3)" +
                            " WHERE NOT n2:Deleted AND NOT n3:Deleted RETURN n3",
                        Parameters = new Dictionary<string, object>()
                        {
                            { "p0", workspaceId.Value.ConvertToNeo4jValue_Raw() },
                            { "p1", true.ConvertToNeo4jValue_Raw() },
                            { "p2", false.ConvertToNeo4jValue_Raw() },
                        }
                    };

                    var query = new Neo4jCypherQuery<IKeyedObjectBase>(context as Neo4jContext, cypherStatement);

                    string? extendedObjectVisitorTypeName = workspace?.Project?.ConfigurationPackage?.ExtendedObjectVisitorTypeName;

                    IExtendedObjectVisitor? extendedObjectVisitor = null;

                    // A missing or blank type name, or one Type.GetType cannot resolve, leaves the
                    // visitor null and the query still runs.
                    if (!string.IsNullOrWhiteSpace(extendedObjectVisitorTypeName))
                    {
                        var extendedObjectVisitorType = Type.GetType(extendedObjectVisitorTypeName);

                        if (extendedObjectVisitorType != null)
                        {
                            // The provider is keyed by the resolved type's full name rather than
                            // the configured string, which may be assembly-qualified.
                            extendedObjectVisitor = this.extendedObjectVisitorProvider.Create(extendedObjectVisitorType.FullName);
                        }
                    }

                    // Each object is walked with the optional visitor before it is added, so the
                    // caller receives objects that have already been visited.
                    foreach (var item in query)
                    {
                        var visitor = new ObjectGraphHelper(item, extendedObjectVisitor);
                        visitor.VisitPersistable(1, null, null);
                        items.Add(item);
                    }
                }
            }

            // All matches go into page zero with total and page count equal; with no workspace
            // this is an empty page.
            return new PagedResult()
            {
                TotalCount = items.Count,
                PageIndex = 0,
                Count = items.Count,
                Results = items
            };
        }
    }
}

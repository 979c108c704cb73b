/*
 * Drives the Neo4j-backed platform and workspace contexts, the canvas-items query strategy,
 * CypherGenerator and Neo4jQueryTranslator, then checks the exact Cypher text and parameters each
 * operation sends. RecordingDriver hands out RecordingSession wrappers over sessions of an inner
 * driver, and every wrapper appends each result's query to one shared list in run order. Tests
 * therefore assert on driver.Queries: how many statements went out, their text and their parameter
 * maps. The results carry no records, so the tests cover the text of reads and writes and what
 * callers make of an empty answer. LINQ reads put values into the text itself, while saves and
 * lazy loads pass them as parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Neo4j.Driver;
using SolreTro.Data;
using SolreTro.Data.Neo4jProvider.Infrastructure;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using SolreTro.DependencyInjection;
using SolreTro.Documents.Model;
using SolreTro.Linq.Infrastructure;
using SolreTro.Linq.Neo4jProvider;
using SolreTro.Linq.Neo4jProvider.Infrastructure;
using SolreTro.Platform.Data;
using SolreTro.Project.UI.Data;
using SolreTro.Project.UI.Data.Query;
using SolreTro.Project.UI.Model;
using Xunit;
using PlatformProject = SolreTro.Platform.Model.Project;
using ConfigurationPackage = SolreTro.Platform.Model.ConfigurationPackage;
using Enterprise = SolreTro.Platform.Model.Enterprise;

namespace Program.Tests
{
    /// <summary>
    /// The Neo4j provider (076) under the platform (098) and workspace (071) contexts: the Cypher
    /// text and parameters that reach the driver's session, read back off the stand-in's results.
    /// </summary>
    public class Neo4jProviderTests
    {
        /// <summary>
        /// Fixed key used as a workspace and project id; translated LINQ reads write it into the
        /// Cypher text in braced form, while saves and lazy loads pass it as a parameter.
        /// </summary>
        private static readonly Guid Key = Guid.Parse("6f1c2a3b-0000-4000-8000-000000000001");

        /// <summary>
        /// The OPTIONAL MATCH clauses let the workspace come back even with no project or package,
        /// and the back-quoted alias Project.ConfigurationPackage names the node reached through
        /// the project.
        /// </summary>
        private const string WorkspaceWithProjectAndPackage =
            "MATCH (`item`:Workspace) WHERE (`item`.`Id` = '{6f1c2a3b-0000-4000-8000-000000000001}')" +
            " OPTIONAL MATCH (`item`)-[:Project]->(`Project`:Project)" +
            " OPTIONAL MATCH (`Project`)-[:ConfigurationPackage]->(`Project.ConfigurationPackage`:IConfigurationPackage)" +
            " RETURN `item`, `Project`, `Project.ConfigurationPackage`";

        // ---- Jobs ----

        [Fact]
        public void AllCanvasItems_ReadsTheWorkspaceWithItsProjectAndPackage()
        {
            var driver = new RecordingDriver();

            // The workspace id goes in as a string named parameter, which the strategy turns into
            // the key written into the query text.
            var page = CreateAllCanvasItemsQuery(driver).Execute(WorkspaceIdParameter(Key.ToString()));

            // Only the workspace read is sent, and its id is inlined, so the parameter map is
            // empty.
            var query = Assert.Single(driver.Queries);
            Assert.Equal(WorkspaceWithProjectAndPackage, query.Text);
            Assert.Empty(query.Parameters);
            // No workspace came back, so the canvas items are never read.
            Assert.Equal(0, page.TotalCount);
            Assert.Empty(page.Results);
        }

        [Fact]
        public void SaveChanges_CreatesThenUpdatesThenDeletesTheNodeWithValuesAsParameters()
        {
            var driver = new RecordingDriver();
            using var context = new PlatformContext(driver, null);
            var project = PlatformProject.CreateWithDefaults();
            // The quote in the name shows that values travel as parameters: the CREATE text must
            // not contain the name at all.
            project.Name = "Case 'A'";

            context.Projects.Add(project);
            context.SaveChanges();
            // Four SaveChanges calls but three queries: the second call finds nothing changed and
            // sends nothing, so the order is create, update, delete.
            context.SaveChanges();
            project.Name = "Case B";
            context.SaveChanges();
            context.Projects.Remove(project);
            context.SaveChanges();

            Assert.Equal(3, driver.Queries.Count);
            var create = driver.Queries[0];
            // The node is created with the Project label plus further type labels such as
            // IKeyedObjectBase.
            Assert.StartsWith("CREATE (n0:Project:IKeyedObjectBase:", create.Text);
            Assert.DoesNotContain("Case", create.Text);
            Assert.Contains("Case 'A'", create.Parameters.Values);
            // The id is stored in its ConvertToNeo4jValue_Raw form, the same form the lazy-load
            // test expects for p0.
            Assert.Contains(project.Id.ConvertToNeo4jValue_Raw(), create.Parameters.Values);
            // The update sends only the changed Name, merged into the node with += as parameter
            // p1.
            Assert.EndsWith("SET n0 += {`Name`: $p1}", driver.Queries[1].Text);
            Assert.Equal("Case B", driver.Queries[1].Parameters["p1"]);
            // DETACH DELETE removes the node together with its relationships.
            Assert.EndsWith("DETACH DELETE n0", driver.Queries[2].Text);
        }

        [Fact]
        public void LazyProxy_ReadsItsRelatedProjectOnFirstAccess()
        {
            var driver = new RecordingDriver();
            using var context = new WorkspaceContext(driver, null);
            // Create yields an entity whose related nodes are loaded on first access; the Id is
            // set so the load can match the source node by it.
            var workspace = context.Workspaces.Create();
            workspace.Id = Key;

            // Two reads but one query: the first access loads nothing and the null result is kept,
            // so the second read does not query again.
            Assert.Null(workspace.Project);
            Assert.Null(workspace.Project);

            var query = Assert.Single(driver.Queries);
            // The source is matched by its Id parameter p0 and followed along the Project
            // relationship to the sibling node, which alone is returned.
            Assert.Contains("{`Id`: $p0})-[r1:Project ]->(n0Sibling:Project:", query.Text);
            Assert.EndsWith("RETURN n0Sibling", query.Text);
            Assert.Equal(Key.ConvertToNeo4jValue_Raw(), query.Parameters["p0"]);
        }

        [Fact]
        public void SaveChanges_LinksAnItemAddedToALazilyLoadedCollection()
        {
            var driver = new RecordingDriver();
            using var context = new WorkspaceContext(driver, null);
            var workspace = context.Workspaces.Create();
            workspace.Id = Key;
            // Attached as a read node is, before its containers are loaded.
            ((NodeSet<Workspace>)context.Workspaces).AddUnmodified(workspace);

            // Adding to the collection of an attached workspace must produce a link on save; the
            // link is the last statement sent, after the new container's own statements.
            workspace.UIContainers.Add(UIContainer.CreateWithDefaults());
            context.SaveChanges();

            Assert.EndsWith("MERGE (n0)-[r1:UIContainer ]->(n1)", driver.Queries.Last().Text);
        }

        // ---- Statements the generator builds ----

        [Fact]
        public void MergeRelationship_NumbersRelationshipPropertiesAfterTheNodeKeys()
        {
            var workspace = new Workspace { Id = Key };
            var project = PlatformProject.CreateWithDefaults();

            // Trace: the two nodes' keys take p0 and p1, so the relationship property Order
            // becomes p2 and appears inside the relationship brackets.
            var statement = new CypherGenerator(new List<string>()).MergeRelationshipStatement(workspace, "Project", project, new Dictionary<string, object> { { "Order", 1 } });

            Assert.EndsWith("MERGE (n0)-[r1:Project {`Order`: $p2}]->(n1)", statement.Statement);
            Assert.Equal(new[] { "p0", "p1", "p2" }, statement.Parameters.Keys.OrderBy(k => k));
        }

        [Fact]
        public void RemoveRelationship_MatchesTheDirectionTheRelationshipWasMergedWith()
        {
            var generator = new CypherGenerator(new List<string>());
            var package = new ConfigurationPackage { Enterprise = new Enterprise() };

            // A package's Enterprise is merged as an incoming ConfigurationPackage relationship
            // from the enterprise; the remove statement must match that same direction or it would
            // find nothing to delete.
            var merge = generator.MergeRelationshipStatement(package, "Enterprise", package.Enterprise, null);
            var remove = generator.RemoveRelationshipStatement(package, "Enterprise", package.Enterprise);

            Assert.EndsWith("MERGE (n0)<-[r1:ConfigurationPackage ]-(n1)", merge.Statement);
            Assert.Contains("})<-[r1:ConfigurationPackage ]-(n0Child:", remove.Statement);
        }

        [Fact]
        public void Adjacent_LeavesOutDeletedSiblingsNotTheSourceNode()
        {
            // Siblings labelled Deleted and relationships whose IsDeleted is true are filtered
            // out; coalesce makes a missing IsDeleted count as false, and the source node n0 is
            // not filtered.
            var statement = new CypherGenerator(new List<string>()).AdjacentStatement(new Workspace { Id = Key }, "Project");

            Assert.EndsWith("WHERE NOT n0Sibling:Deleted AND coalesce(r1.IsDeleted, false) = false RETURN n0Sibling", statement.Statement);
        }

        // ---- Query shapes the readers send ----

        public static TheoryData<Func<IPlatformContext, IWorkspaceContext, object>, string> ReaderShapes => new()
        {
            { (p, w) => p.Projects.Find(Key), "MATCH (`Param_0`:Project) WHERE (`Param_0`.`Id` = '{6f1c2a3b-0000-4000-8000-000000000001}') RETURN `Param_0`" },
            { (p, w) => p.Users.Where(u => u.LogonName == "o'neil" && !u.IsEnabled).ToList(), "MATCH (`u`:User) WHERE ((`u`.`LogonName` = 'o\\'neil') AND  NOT`u`.`IsEnabled`) RETURN `u`" },
            { (p, w) => w.Workspaces.Where(x => x.Project.Id == Key).ToList(), "MATCH (`x`:Workspace)-[:Project]->(`Project`:Project) WHERE (`Project`.`Id` = '{6f1c2a3b-0000-4000-8000-000000000001}') RETURN `x`" },
            { (p, w) => w.Workspaces.OrderBy(x => x.Title).FirstOrDefault(), "MATCH (`x`:Workspace) RETURN `x` ORDER BY TOLOWER(`x`.`Title`) LIMIT 1" },
            { (p, w) => w.Workspaces.OrderByDescending(x => x.LastAccessDate).ToList(), "MATCH (`x`:Workspace) RETURN `x` ORDER BY TOLOWER(`x`.`LastAccessDate`) DESC" },
            { (p, w) => w.Workspaces.Count(), "MATCH (`n0`:Workspace) RETURN count(*)" },
            { (p, w) => w.Workspaces.Count(x => x.Order > 2), "MATCH (`x`:Workspace) WHERE (`x`.`Order` > 2) RETURN count(*)" },
            { (p, w) => w.Workspaces.Where(x => x.Order > 2).Where(x => x.Title == "A").ToList(), "MATCH (`x`:Workspace) WHERE (`x`.`Order` > 2) AND (`x`.`Title` = 'A') RETURN `x`" },
            { (p, w) => w.Workspaces.Where(x => x.Order > 2).Count(x => x.Title == "A"), "MATCH (`x`:Workspace) WHERE (`x`.`Order` > 2) AND (`x`.`Title` = 'A') RETURN count(*)" },
            // A static property and a public field of a captured object are read as values.
            { (p, w) => w.Workspaces.Where(x => x.Id == KeyProperty).ToList(), "MATCH (`x`:Workspace) WHERE (`x`.`Id` = '{6f1c2a3b-0000-4000-8000-000000000001}') RETURN `x`" },
            { (p, w) => { var filter = (Title: "A", Order: 2); return w.Workspaces.Where(x => x.Title == filter.Title).ToList(); }, "MATCH (`x`:Workspace) WHERE (`x`.`Title` = 'A') RETURN `x`" },
        };

        /// <summary>
        /// A static property read inside a query expression is evaluated and written into the
        /// Cypher as its value.
        /// </summary>
        private static Guid KeyProperty => Key;

        /// <summary>
        /// Each case runs one LINQ read against fresh contexts sharing one recording driver. The
        /// expected texts show string quotes escaped with a backslash, ordering through TOLOWER,
        /// FirstOrDefault adding LIMIT 1, chained Where clauses joined by AND, Count returning
        /// count(*), and x.Project becoming a relationship pattern in the MATCH.
        /// </summary>
        [Theory]
        [MemberData(nameof(ReaderShapes))]
        public void Query_IsTranslatedToTheCypherThatReachesTheSession(Func<IPlatformContext, IWorkspaceContext, object> read, string cypher)
        {
            var driver = new RecordingDriver();
            using var platform = new PlatformContext(driver, null);
            using var workspaces = new WorkspaceContext(driver, null);

            var result = read(platform, workspaces);

            var query = Assert.Single(driver.Queries);
            Assert.Equal(cypher, query.Text);
            // Translated reads inline every value, so no parameters reach the session.
            Assert.Empty(query.Parameters);
            // The stand-in answers with no records: nothing is found and counts are zero.
            Assert.True(result is null || Equals(result, 0) || !((System.Collections.IEnumerable)result).Cast<object>().Any());
        }

        [Fact]
        public void Include_KeepsASiblingPathWhoseNameStartsAnother()
        {
            // One include path is a prefix of the other; each must still get its own MATCH pattern
            // rather than the shorter one absorbing the longer.
            var cypher = new Neo4jQueryTranslator(new[] { "Document", "DocumentPageFragments" })
                .Translate(Expression.Constant(new DocumentPage[0].AsQueryable()));

            Assert.Contains("(`Document`:", cypher);
            Assert.Contains("(`DocumentPageFragments`:", cypher);
        }

        /// <summary>
        /// An instance property, so the query closure captures the test object; the translator
        /// reads the value 2 from it.
        /// </summary>
        private int MinimumOrder => 2;

        [Fact]
        public void Query_ReadsAPropertyOfTheQueryingObject()
        {
            var driver = new RecordingDriver();
            using var context = new WorkspaceContext(driver, null);

            context.Workspaces.Where(x => x.Order > MinimumOrder).ToList();

            Assert.Equal("MATCH (`x`:Workspace) WHERE (`x`.`Order` > 2) RETURN `x`", Assert.Single(driver.Queries).Text);
        }

        // ---- Error paths ----

        [Fact]
        public void Query_RefusesPagingAndFirstKeepsItsPredicate()
        {
            var driver = new RecordingDriver();
            using var context = new WorkspaceContext(driver, null);

            // Paging is refused before anything is sent to the session.
            Assert.Throws<NotSupportedException>(() => context.Workspaces.Skip(10).Take(10).ToList());
            Assert.Empty(driver.Queries);

            // First on an empty answer throws, but the query that went out still carries the
            // predicate and LIMIT 1.
            Assert.Throws<InvalidOperationException>(() => context.Workspaces.First(x => x.Id == Key));
            Assert.Equal("MATCH (`x`:Workspace) WHERE (`x`.`Id` = '{6f1c2a3b-0000-4000-8000-000000000001}') RETURN `x` LIMIT 1", Assert.Single(driver.Queries).Text);
        }

        [Fact]
        public void AllCanvasItems_NeedsTheWorkspaceIdAndReadsNothingForABadOne()
        {
            var driver = new RecordingDriver();
            var query = CreateAllCanvasItemsQuery(driver);

            // An empty parameter list throws; an id that does not parse returns an empty page
            // without touching the database.
            Assert.Throws<ArgumentException>(() => query.Execute(new List<INamedParameter>()));
            Assert.Equal(0, query.Execute(WorkspaceIdParameter("not a key")).TotalCount);
            Assert.Empty(driver.Queries);
        }

        /// <summary>
        /// Each provider creates a new context on the same driver, so every query from the strategy
        /// lands in one list; the visitor provider yields null.
        /// </summary>
        private static AllCanvasItemsQueryStrategy CreateAllCanvasItemsQuery(IDriver driver)
        {
            return new AllCanvasItemsQueryStrategy(
                new GenericProvider<IExtendedObjectVisitor>(() => null, name => null),
                new PlatformContextProvider(new GenericProvider<IPlatformContext>(() => new PlatformContext(driver, null), name => null)),
                new WorkspaceContextProvider(new GenericProvider<IWorkspaceContext>(() => new WorkspaceContext(driver, null), name => null)));
        }

        /// <summary>
        /// The strategy looks the workspace id up by WellKnownParameters.WorkspaceId and reads its
        /// value as a string.
        /// </summary>
        private static List<INamedParameter> WorkspaceIdParameter(string value)
        {
            return new List<INamedParameter> { new NamedParameter { Name = WellKnownParameters.WorkspaceId, Value = value } };
        }

        /// <summary>
        /// Hands out the stand-in driver's sessions and keeps the query of every result they give.
        /// </summary>
        private sealed class RecordingDriver : IDriver
        {
            /// <summary>
            /// Inner driver whose sessions do the actual work; the wrapper only observes them.
            /// </summary>
            private readonly IDriver driver = GraphDatabase.Driver("bolt://localhost:7687");

            /// <summary>
            /// Shared by every session this driver hands out, in the order their queries ran.
            /// </summary>
            public List<Query> Queries { get; } = new List<Query>();

            public ISession Session() => new RecordingSession(driver.Session(), Queries);

            public ISession Session(Action<SessionConfigBuilder> action) => new RecordingSession(driver.Session(action), Queries);

            public ValueTask DisposeAsync() => driver.DisposeAsync();
        }

        /// <summary>
        /// Acts as both session and transaction: BeginTransaction returns the wrapper itself, so
        /// statements run inside a transaction are recorded as well.
        /// </summary>
        private sealed class RecordingSession : ISession, ITransaction
        {
            private readonly ISession session;
            private readonly List<Query> queries;
            /// <summary>
            /// Null until BeginTransaction; while set, Run goes through it instead of the session.
            /// </summary>
            private ITransaction transaction;

            public RecordingSession(ISession session, List<Query> queries)
            {
                this.session = session;
                this.queries = queries;
            }

            public IResult Run(string query, IDictionary<string, object> parameters) =>
                Record((transaction == null ? session.Run(query, parameters) : transaction.Run(query, parameters)));

            public ITransaction BeginTransaction(Action<TransactionConfigBuilder> action)
            {
                transaction = session.BeginTransaction(action);
                return this;
            }

            public void Commit() => transaction.Commit();

            public void Rollback() => transaction.Rollback();

            /// <summary>
            /// The transaction is disposed before the session and reset to null, so any later Run
            /// goes straight to the session.
            /// </summary>
            public void Dispose()
            {
                transaction?.Dispose();
                transaction = null;
                session.Dispose();
            }

            /// <summary>
            /// Consume finishes the result to reach its summary's Query, text plus parameters,
            /// which is appended before the result is returned to the caller.
            /// </summary>
            private IResult Record(IResult result)
            {
                queries.Add(result.Consume().Query);
                return result;
            }
        }
    }
}

/*
 * Holds a Neo4j driver and one node set per entity type, and turns the tracked changes of an
 * object state manager into Cypher run in a single write transaction. SaveChanges detects changes
 * and builds node statements for modified, added and removed objects. It appends every
 * relationship statement after them, runs the batch through ExecuteCypher, and only then commits
 * the tracked state. The read helpers open read-mode sessions and materialize results before the
 * session closes. The driver is created lazily, and the context disposes it only when it built the
 * driver from a connection string.
 */
namespace SolreTro.Data.Neo4jProvider;

using SolreTro.Data.Core;
using SolreTro.Data.Neo4jProvider.Infrastructure;
using SolreTro.Linq.Neo4jProvider.Infrastructure;
using Neo4j.Driver;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

public class Neo4jContext : IDisposable
{
	public const string SourceName = "SolreTro.Data.Neo4jProvider";
	/// <summary>
	/// Lazy, so no driver or connection is made until Driver is first read; it stays null after the
	/// internal parameterless constructor.
	/// </summary>
	private Lazy<IDriver> driver;
	/// <summary>
	/// Caches the NodeSet&lt;T&gt; for each entity type; SetItemCreator fills it, so each type has
	/// one set per context.
	/// </summary>
	private readonly Dictionary<Type, object> genericSets = new();
	private readonly Dictionary<Type, object> nongenericSets = new();
	private readonly Lazy<ObjectStateManager> objectStateManager = new();
	/// <summary>
	/// False for an injected driver, which then outlives the context.
	/// </summary>
	private readonly bool ownsDriver = true;

	public static readonly TraceSource TraceSource = new TraceSource(SourceName);

	public Database Database { get; } = new Database();

	public Neo4jContextConfiguration Configuration { get; } = new Neo4jContextConfiguration();

	internal Neo4jContext()
	{
		// Parameterless constructor for mocking
	}

	public Neo4jContext(string connectionString)
	{
		this.InitializeDriver(connectionString);
		Neo4jSetDiscoveryService.InitializeSets(this);
	}

	internal Neo4jContext(IDriver driver)
		: this(driver, null)
	{
	}

	public Neo4jContext(IDriver driver, string connectionString)
	{
		if (driver == null)
		{
			throw new ArgumentNullException(nameof(driver));
		}

		this.ownsDriver = false;
		this.driver = new Lazy<IDriver>(() => driver);
		this.Database.ConnectionString = connectionString;
		Neo4jSetDiscoveryService.InitializeSets(this);
	}

	public bool IsDisposed { get; private set; }

	internal IDriver Driver => this.driver.Value;

	internal ObjectStateManager ObjectStateManager => this.objectStateManager.Value;

	public void Dispose()
	{
		this.Dispose(true);
	}

	// Saves all the pending changes and returns number of writes executed.
	public virtual int SaveChanges()
	{
		var generator = new ContextCypherGenerator(this.Configuration?.LabelsToExclude);
		var statements = new List<CypherStatement>();
		var relationshipStatements = new List<CypherStatement>();

		// Change detection must run before the modified, added and removed collections are read
		// below.
		this.ObjectStateManager.DetectChanges();

		foreach (var entry in this.ObjectStateManager.ModifiedObjects.Values)
		{
			if (entry.ModifiedProperties.Count > 0)
			{
				var statement = generator.UpdateStatement(entry.Entry, entry.ModifiedProperties);
				statements.Add(statement);
			}

			foreach (var key in entry.AddedRelatedObjects.Keys)
			{
				foreach (var addedItem in entry.AddedRelatedObjects[key])
				{
					// The related item type comes from the declared property: for a property typed
					// ICollection<Tag> the element type is Tag, and a proxy subclass is reduced to
					// its base type before the set lookup.
					var itemType = ProxyTypeHelper.GetRealType(SolreTro.DataTypes.TypeSystem.GetElementType(entry.Entry.GetType().GetProperty(key).PropertyType));
					// Each newly linked item is passed to the set for its type before the merge
					// statement that links it is built.
					SetItemCreator(itemType).Add(addedItem);
					var relationshipStatement = generator.MergeRelationshipStatement(entry.Entry, key, addedItem, null);
					relationshipStatements.Add(relationshipStatement);
				}
			}

			foreach (var key in entry.RemovedRelatedObjects.Keys)
			{
				foreach (var removedItem in entry.RemovedRelatedObjects[key])
				{
					var relationshipStatement = generator.RemoveRelationshipStatement(entry.Entry, key, removedItem);
					relationshipStatements.Add(relationshipStatement);
				}
			}
		}

		// Iterates a snapshot list, so the Add calls on related items do not run while
		// AddedObjects itself is being enumerated; only entries with added related objects matter
		// here.
		foreach (var entry in this.ObjectStateManager.AddedObjects.Values.Where(item => item.AddedRelatedObjects.Count > 0).ToList())
		{
			foreach (var key in entry.AddedRelatedObjects.Keys)
			{
				foreach (var addedItem in entry.AddedRelatedObjects[key])
				{
					var itemType = ProxyTypeHelper.GetRealType(SolreTro.DataTypes.TypeSystem.GetElementType(entry.Entry.GetType().GetProperty(key).PropertyType));
					SetItemCreator(itemType).Add(addedItem);
				}
			}
		}

		// Enumerated again after the Add calls above, so any entries they placed in AddedObjects
		// also get create statements.
		foreach (var entry in this.ObjectStateManager.AddedObjects.Values)
		{
			var statement = generator.CreateStatement(entry.Entry);
			statements.Add(statement);
			foreach (var relationshipStatement in generator.CreateRelationshipStatements(entry.Entry))
			{
				relationshipStatements.Add(relationshipStatement);
			}
		}

		foreach (var entry in this.ObjectStateManager.RemovedObjects.Values)
		{
			var statement = generator.RemoveStatement(entry.Entry);
			statements.Add(statement);
		}

		// Relationship statements go last, after every node create, update and delete in this
		// batch, all inside one transaction.
		statements.AddRange(relationshipStatements);

		var numberUpdates = this.ExecuteCypher(statements);

		// Reached only when ExecuteCypher returns; a failed batch is rolled back and rethrown, and
		// the tracked changes stay pending.
		this.ObjectStateManager.Commit();

		return numberUpdates;
	}

	public virtual T ExecuteScalar<T>(CypherStatement statement)
	{
		using (var session = this.Driver.Session(config => config.WithDefaultAccessMode(AccessMode.Read)))
		{
			var record = session.Run(statement.Statement, statement.Parameters).Peek();
			// Only the first column of the first row is used. No row, or a row with no columns,
			// yields default(T), and Convert.ChangeType converts the value, so a long count can be
			// read as int.
			return record == null || record.Keys.Count == 0 ? default(T) : (T)Convert.ChangeType(record.Values[record.Keys[0]], typeof(T));
		}
	}

	public virtual IList<IReadOnlyDictionary<string, object>> ExecuteReadRows(CypherStatement statement)
	{
		// A null or blank statement returns an empty list without opening a session.
		if (statement == null || string.IsNullOrWhiteSpace(statement.Statement))
		{
			return new List<IReadOnlyDictionary<string, object>>();
		}

		using (var session = this.Driver.Session(config => config.WithDefaultAccessMode(AccessMode.Read)))
		{
			var result = session.Run(statement.Statement, statement.Parameters ?? new Dictionary<string, object>());
			var rows = new List<IReadOnlyDictionary<string, object>>();

			foreach (var record in result)
			{
				// Each row is copied into an ordinal dictionary keyed by column name while the
				// session is still open.
				rows.Add(new Dictionary<string, object>(record.Values, StringComparer.Ordinal));
			}

			return rows;
		}
	}

	public virtual int ExecuteCypher(string cypherQuery)
	{
		if (string.IsNullOrWhiteSpace(cypherQuery))
		{
			throw new Exception("CypherQuery parameter cannot be null or empty");
		}

		return this.ExecuteCypher(new List<CypherStatement>
		{
			new CypherStatement {
				Statement = cypherQuery
			}
		});
	}

	public virtual int ExecuteCypher(IList<CypherStatement> statements)
	{
		var updatesExecuted = 0;
		ITransaction transaction = null;

		if (statements == null)
		{
			throw new ArgumentNullException(nameof(statements));
		}

		using (var session = this.Driver.Session())
		{
			try
			{
				// The timeout is at least 60 seconds; otherwise it is 10 seconds for each started
				// thousand statements: 500 statements give 10, so 60 applies, and 12,000 give (12
				// + 1) * 10 = 130.
				var timeoutSeconds = Math.Max(60, (statements.Count / 1000 + 1) * 10); // Dynamic timeout based on statement count

				transaction = session.BeginTransaction(builder =>
				{
					builder.WithTimeout(TimeSpan.FromSeconds(timeoutSeconds));
				});

				for (int i = 0; i < statements.Count; i++)
				{
					var statement = statements[i];

					// Blank statements are skipped and add nothing to the count.
					if (!string.IsNullOrWhiteSpace(statement.Statement))
					{
						// Trace the cypher query
						if (TraceSource.Switch.Level >= SourceLevels.Verbose)
						{
							var paramsList = statement.Parameters.Select(item => $"{item.Key}: {item.Value}").ToArray();
							var message = $"Executing Cypher\r\n{statement.Statement}\r\n\r\nwith parameters\r\n\r\n{string.Join("\r\n", paramsList)}\r\n";
							TraceSource.TraceEvent(TraceEventType.Verbose, 0, message);
						}

						// Execute the statement within the transaction.
						var result = transaction.Run(statement.Statement, statement.Parameters);
						var summary = result.Consume();

						// count the number of writes.
						var currentUpdates = summary.Counters.NodesCreated +
											summary.Counters.NodesDeleted +
											summary.Counters.PropertiesSet +
											summary.Counters.RelationshipsCreated +
											summary.Counters.RelationshipsDeleted;
						// Labels added or removed are not part of this sum.
						updatesExecuted += currentUpdates;
					}
				}

				// Commit the transaction.
				transaction.Commit();
			}
			catch (Exception)
			{
				// Rolls back on any failure, including one from Commit, then rethrows the original
				// exception.
				transaction?.Rollback();
				throw;
			}
			finally
			{
				// Dispose of the transaction.
				try
				{
					transaction?.Dispose();
				}
				catch (Exception)
				{
					// Ignore any exceptions that occur during disposal.
				}
				transaction = null;
			}
		}

		return updatesExecuted;
	}

	public virtual NodeSet<TEntity> Set<TEntity>() where TEntity : class
	{
		return (NodeSet<TEntity>)this.SetItemCreator(typeof(TEntity));
	}

	public virtual IDbSetItemCreator Set(Type type)
	{
		return this.SetItemCreator(type);
	}

	internal IDbSetItemCreator SetItemCreator(Type type)
	{
		object set = null;
		if (!this.genericSets.TryGetValue(type, out set))
		{
			// Each NodeSet<T> is built through a constructor that takes this context.
			set = Activator.CreateInstance(typeof(NodeSet<>).MakeGenericType(type), this);
			this.genericSets.Add(type, set);
		}

		return set as IDbSetItemCreator;
	}

	protected virtual void Dispose(bool disposing)
	{
		if (!this.IsDisposed)
		{
			// IsValueCreated keeps a lazy driver that was never used from being created just to be
			// disposed; the null check covers the parameterless constructor.
			if (disposing && this.ownsDriver && (this.driver?.IsValueCreated ?? false))
			{
				// Dispose of the Neo4j driver
				this.driver.Value.DisposeAsync().ConfigureAwait(false).GetAwaiter().GetResult();
			}

			// Set even when nothing was disposed, so a second call does nothing.
			this.IsDisposed = true;
		}
	}

	private void InitializeDriver(string connectionString)
	{
		var connectionStringBuilder = new Neo4jConnectionStringBuilder(connectionString);

		// Basic auth is used only when the connection string carries a user name; otherwise the
		// driver connects without credentials.
		if (!String.IsNullOrWhiteSpace(connectionStringBuilder.Username))
		{
			this.driver = new Lazy<IDriver>(() => GraphDatabase.Driver(connectionStringBuilder.DataSource, AuthTokens.Basic(connectionStringBuilder.Username, connectionStringBuilder.Password)));
		}
		else
		{
			this.driver = new Lazy<IDriver>(() => GraphDatabase.Driver(connectionStringBuilder.DataSource));
		}

		this.Database.ConnectionString = connectionString;
	}
}

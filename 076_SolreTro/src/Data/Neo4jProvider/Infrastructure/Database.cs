namespace SolreTro.Data.Neo4jProvider.Infrastructure;

using System;

/// <summary>
/// Holds connection details exposed by the context.
/// </summary>
public class Database
{
	internal Database()
	{
		// Only internal because of unit test mocking.
	}

	/// <summary>
	/// May be null when the context was built from a driver without a connection string.
	/// </summary>
	public String ConnectionString { get; internal set; }
}

/*
 * A Cypher text with its named parameters; Parameters starts empty rather than null.
 */
namespace SolreTro.Linq.Neo4jProvider.Infrastructure
{
	using System.Collections.Generic;

	public class CypherStatement
	{
		public string Statement { get; set; }

		public IDictionary<string, object> Parameters { get; set; } = new Dictionary<string, object>();
	}
}

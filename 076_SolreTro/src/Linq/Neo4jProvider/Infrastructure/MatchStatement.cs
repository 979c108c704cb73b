/*
 * A match clause's text and whether it is optional.
 */
namespace SolreTro.Linq.Neo4jProvider.Infrastructure
{
	public class MatchStatement
	{
		public string Statement { get; set; }

		public bool IsOptional { get; set; }
	}
}

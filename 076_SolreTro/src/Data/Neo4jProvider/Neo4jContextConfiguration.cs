/*
 * Per-context settings: lazy loading is on by default, and excluded labels are passed to the
 * Cypher generator on save.
 */
namespace SolreTro.Data.Neo4jProvider;

using System.Collections.Generic;
using System.Collections.ObjectModel;

public class Neo4jContextConfiguration
{
	public bool IsLazyLoadingEnabled { get; set; } = true;

	public ICollection<string> LabelsToExclude { get; } = new Collection<string>();
}

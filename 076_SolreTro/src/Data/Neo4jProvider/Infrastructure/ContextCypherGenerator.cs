/*
 * Generates Cypher by the base generator's rules, except that a node's type is its runtime type
 * with any proxy subclass reduced to its base type.
 */
namespace SolreTro.Data.Neo4jProvider.Infrastructure;

using SolreTro.Linq.Neo4jProvider.Infrastructure;
using System;
using System.Collections.Generic;

public class ContextCypherGenerator : CypherGenerator
{
	public ContextCypherGenerator(ICollection<string> labelsToExclude)
		: base(labelsToExclude)
	{
	}

	protected override Type GetNodeType(object instance)
	{
		if (instance == null)
		{
			throw new ArgumentNullException(nameof(instance));
		}

		return ProxyTypeHelper.GetRealType(instance.GetType());
	}
}

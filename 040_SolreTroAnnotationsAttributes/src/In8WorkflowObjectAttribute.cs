/*
 * Class attribute storing a name string passed to its constructor, read-only afterward.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public class In8WorkflowObjectAttribute : Attribute
	{
		public String WorkflowName { get; private set; }

		public In8WorkflowObjectAttribute(String name)
		{
			this.WorkflowName = name;
		}
	}
}

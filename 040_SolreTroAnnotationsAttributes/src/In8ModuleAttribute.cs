/*
 * Assembly-level attribute, at most one per assembly, storing a module name fixed at construction.
 */
using System;

namespace SolreTro.Annotations.Attributes
{	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	public class In8ModuleAttribute: Attribute
	{
		public String ModuleName { get; private set; }

		public In8ModuleAttribute(String moduleName)
		{
			this.ModuleName = moduleName;
		}
	}
}

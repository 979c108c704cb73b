/*
 * Attribute holding one In8ModuleReference value fixed at construction.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	public class In8ModuleReferenceAttribute : Attribute
	{
		public In8ModuleReference ModuleReference { get; private set; }

		public In8ModuleReferenceAttribute(In8ModuleReference moduleReference)
		{
			this.ModuleReference = moduleReference;
		}
	}

	/// <summary>
	/// Three members with explicit numbers 0, 1 and 2; an unset value is System.
	/// </summary>
	public enum In8ModuleReference
	{
		System = 0,
		User = 1,
		Project = 2
	}
}

/*
 * Property attribute storing one name string, set only through its constructor and read-only
 * afterward.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
	public class In8PersistAsAttribute : Attribute
	{
		public String PersistAsName { get; private set; }

		public In8PersistAsAttribute(String persistAsName)
		{
			this.PersistAsName = persistAsName;
		}
	}
}

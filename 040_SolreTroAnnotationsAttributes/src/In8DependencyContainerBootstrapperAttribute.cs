/*
 * Single-use class attribute carrying a method name string that is "Initialize" unless set by
 * name.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class In8DependencyContainerBootstrapperAttribute : Attribute
	{
        public string InitializationMethod { get; set; } = "Initialize";

		public In8DependencyContainerBootstrapperAttribute ()
		{
		}
	}
}

/*
 * Single-use, inheritable class attribute with one CanUserCreate flag, false unless set.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class In8UIUserCreateAttribute : In8UIAttributeBase
    {
        public Boolean CanUserCreate { get; set; }
    }
}

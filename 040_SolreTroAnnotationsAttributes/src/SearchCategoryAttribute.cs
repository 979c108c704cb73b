using System;

namespace SolreTro.Annotations.Attributes
{
    /// <summary>
    /// Puts a class into a named search category; the type system finds the types of a category
    /// by this name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
    public class SearchCategoryAttribute : Attribute
    {
        public SearchCategoryAttribute()
        {
        }

        public String CategoryName { get; set; }
    }
}

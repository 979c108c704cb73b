/*
 * Single-use, inheritable class attribute holding one property name string, null unless
 * ProperyName is set.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class In8UISortPropertyAttribute : Attribute
    {
        public In8UISortPropertyAttribute()
        {
        }

        public String ProperyName { get; set; }
    }
}

/*
 * Reads the non-public ActualPageSize property of a Telerik Section through reflection. The
 * PropertyInfo is looked up once, on first use, and reused after that.
 */
using System;
using System.Reflection;
using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Word.Model
{
    public static class SectionExtensions
    {
        private static readonly Lazy<PropertyInfo> ActualPageSizePropertyInfo = new Lazy<PropertyInfo>(
            typeof(Section).GetProperty("ActualPageSize", BindingFlags.Instance | BindingFlags.NonPublic));

        public static SizeF GetActualPageSize(this Section section)
        {
            return (SizeF) ActualPageSizePropertyInfo.Value.GetValue(section, null);
        }
    }
}

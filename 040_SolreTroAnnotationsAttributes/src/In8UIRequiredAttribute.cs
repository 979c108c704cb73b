/*
 * Property-only subclass of RequiredAttribute with no behavior of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class In8UIRequiredAttribute : RequiredAttribute
    {
    }
}

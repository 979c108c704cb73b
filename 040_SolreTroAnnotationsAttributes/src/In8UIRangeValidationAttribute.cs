/*
 * Holds bounds that default to the full Double range, plus decimal places that stay null unless
 * set.
 */
using System;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class In8UIRangeValidationAttribute : In8UIAttributeBase
    {
        public Double MinValue { get; set; } = Double.MinValue;
        public Double MaxValue { get; set; } = Double.MaxValue;
        public Int32? DecimalPlaces { get; set; }
    }
}

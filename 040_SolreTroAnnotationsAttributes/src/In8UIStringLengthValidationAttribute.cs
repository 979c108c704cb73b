/*
 * StringLengthAttribute subclass for properties whose length limits come from its base.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.Annotations.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class In8UIStringLengthValidationAttribute : StringLengthAttribute
    {
		public In8UIStringLengthValidationAttribute(Int32 maximumLength) : base(maximumLength) { }
		/// <summary>
		/// Int32.MaxValue leaves only MinimumLength, if set, as a real constraint.
		/// </summary>
		public In8UIStringLengthValidationAttribute() : base(Int32.MaxValue) {}
	}
}

using System;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.Annotations.Attributes
{
    /// <summary>
    /// Makes the member required while the property named by <see cref="OtherProperty"/> holds
    /// <see cref="TargetValue"/>; a view model checks the member again whenever that property
    /// changes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class RequiredIfAttribute : ValidationAttribute
    {
        public RequiredIfAttribute(String otherProperty, Object targetValue)
        {
            this.OtherProperty = otherProperty;
            this.TargetValue = targetValue;
        }

        public String OtherProperty { get; private set; }

        public Object TargetValue { get; private set; }

        public override Boolean RequiresValidationContext => true;

        /// <summary>
        /// A null value or blank text fails only while the other property equals the target value.
        /// </summary>
        protected override ValidationResult IsValid(Object value, ValidationContext validationContext)
        {
            var otherValue = validationContext.ObjectType.GetProperty(this.OtherProperty)?.GetValue(validationContext.ObjectInstance, null);
            if (!Equals(otherValue, this.TargetValue))
            {
                return ValidationResult.Success;
            }

            if (value == null || (value is String text && String.IsNullOrWhiteSpace(text)))
            {
                return new ValidationResult(this.FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            }

            return ValidationResult.Success;
        }
    }
}

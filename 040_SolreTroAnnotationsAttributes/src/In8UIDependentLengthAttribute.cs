/*
 * Validation attribute that fails when the text length of another Int32 property's value exceeds
 * the validated Int32 value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace SolreTro.Annotations.Attributes
{
    public sealed class In8UIDependentLengthAttribute : In8UIValidationAttributeBase
    {
        public In8UIDependentLengthAttribute(String propertyName) {
            this.PropertyName = propertyName;
        }

        public String PropertyName { get; private set; }
        public Object[] Values { get; private set; }

        protected override ValidationResult IsValid(Object value, ValidationContext validationContext)
        {            
            // Looks up the named property on the validated object's type, and reads it twice: once
            // to test its type, once to convert it.
            var property = validationContext.ObjectType.GetProperty(this.PropertyName);
            if (!(property.GetValue(validationContext.ObjectInstance, null) is Int32))
            {
                // The other property must hold an Int32; any other value passes.
                return ValidationResult.Success;
            }

            var propertyValue = (Int32)property.GetValue(validationContext.ObjectInstance, null);

            // The validated value must also be an Int32; anything else passes.
            if (!(value is Int32))
            {
                return ValidationResult.Success;
            }

            var valueLength = (Int32)value;
            // Length counts digits and any minus sign: 12345 gives 5, so a limit of 4 fails and 5
            // passes; -12 gives 3.
            if (propertyValue.ToString().Length > valueLength)
            {
                // Reports ErrorMessage against the member under validation.
                return new ValidationResult(this.ErrorMessage, new[] { validationContext.MemberName });
            }

            return ValidationResult.Success;
        }
    }
}

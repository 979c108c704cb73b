/*
 * Checks that one fuzzy date property lies before or after another property of the same object, as
 * chosen by the relationship given to the attribute. IsValid first confirms that both the
 * decorated property and the named related property are fuzzy dates. It then skips the comparison
 * whenever either value is missing or carries a qualifier marking it as not a firm date. The
 * remaining pair is compared through their DateTimeOffset values, and a breach returns the
 * attribute's error message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.Annotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class RelatedFuzzyDateValidationAttribute : In8UIValidationAttributeBase
    {
        /// <summary>
        /// relatedTo names a property on the same object, which is looked up by reflection at
        /// validation time.
        /// </summary>
        public RelatedFuzzyDateValidationAttribute(string relatedTo, FuzzyDateTimeOffsetRelationship relationship)
        {
            RelatedTo = relatedTo;
            Relationship = relationship;
        }

        public string RelatedTo { get; private set; }

        public FuzzyDateTimeOffsetRelationship Relationship { get; private set; }

        /// <summary>
        /// This is true because IsValid reads the object type, the member name and the instance
        /// from the context.
        /// </summary>
        public override bool RequiresValidationContext
        {
            get { return true; }
        }

        /// <summary>
        /// Returns null if valid
        /// </summary>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // This check runs before the null test, so an attribute placed on a non-fuzzy property
            // reports an error even when the value is null.
            if (!typeof(IFuzzyDateTimeOffset)
                .IsAssignableFrom(validationContext.ObjectType.GetProperty(validationContext.MemberName).PropertyType))
            {
                return new ValidationResult(Properties.Resources.SourceOfRelatedFuzzyDateValidationAttibuteMustBeFuzzyDateTimeOffset);
            }

            // A null value or a zero relationship leaves nothing to compare, which counts as
            // valid.
            if (value == null || Relationship == 0)
            {
                return null;
            }

            PropertyInfo relatedTo = validationContext.ObjectType.GetProperty(RelatedTo);
            if (relatedTo == null)
            {
                return new ValidationResult(string.Format(CultureInfo.CurrentUICulture, Properties.Resources.RelatedPropertyNotFoundFormatter, RelatedTo));
            }

            if (!typeof(IFuzzyDateTimeOffset).IsAssignableFrom(relatedTo.PropertyType))
            {
                return new ValidationResult(Properties.Resources.RelatedFuzzyDateValidationAttibuteMustBeFuzzyDateTimeOffset);
            }

            IFuzzyDateTimeOffset currentProperty = (IFuzzyDateTimeOffset)value;
            IFuzzyDateTimeOffset relatedValue = (IFuzzyDateTimeOffset)relatedTo.GetValue(validationContext.ObjectInstance);

            // A null related value also passes, so the rule applies only once both dates are set.
            if (relatedValue == null)
            {
                return null;
            }

            // skip if the values are questionable
            if (currentProperty.DateQualifier == FuzzyDateTimeOffsetQualifier.None
                || currentProperty.DateQualifier == FuzzyDateTimeOffsetQualifier.NotAvailable
                || currentProperty.DateQualifier == FuzzyDateTimeOffsetQualifier.ToBeDone
                || currentProperty.DateQualifier == FuzzyDateTimeOffsetQualifier.Unknown
                || relatedValue.DateQualifier == FuzzyDateTimeOffsetQualifier.None
                || relatedValue.DateQualifier == FuzzyDateTimeOffsetQualifier.NotAvailable
                || relatedValue.DateQualifier == FuzzyDateTimeOffsetQualifier.ToBeDone
                || relatedValue.DateQualifier == FuzzyDateTimeOffsetQualifier.Unknown)
            {
                return null;
            }

            // Both values must also implement IDateTimeOffset; otherwise the cast throws
            // InvalidCastException.
            IDateTimeOffset dateCurrent = (IDateTimeOffset)value;
            IDateTimeOffset dateRelated = (IDateTimeOffset)relatedTo.GetValue(validationContext.ObjectInstance);

            // The current value is always the left side. For Before, equal instants fail, while
            // EqualToOrBefore lets them pass; any other relationship falls through to success.
            switch (Relationship)
            {
                case FuzzyDateTimeOffsetRelationship.EqualToOrBefore:
                    if (dateCurrent.DateTimeOffset > dateRelated.DateTimeOffset)
                    {
                        return new ValidationResult(ErrorMessageString);
                    }

                    break;
                case FuzzyDateTimeOffsetRelationship.Before:
                    if (dateCurrent.DateTimeOffset >= dateRelated.DateTimeOffset)
                    {
                        return new ValidationResult(ErrorMessageString);
                    }

                    break;
                case FuzzyDateTimeOffsetRelationship.EqualToOrAfter:
                    if (dateCurrent.DateTimeOffset < dateRelated.DateTimeOffset)
                    {
                        return new ValidationResult(ErrorMessageString);
                    }

                    break;
                case FuzzyDateTimeOffsetRelationship.After:
                    if (dateCurrent.DateTimeOffset <= dateRelated.DateTimeOffset)
                    {
                        return new ValidationResult(ErrorMessageString);
                    }

                    break;
                default:
                    break;
            }

            // ValidationResult.Success is null, which matches the null returns above.
            return ValidationResult.Success;
        }
    }
}

/*
 * Validation attribute that validates the property's object value against that object's own
 * annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Linq;
using System.Collections.Generic;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public class In8UINestedValidationAttribute : In8UIValidationAttributeBase
    {
		public override Boolean IsValid(Object value)
		{
			// A non-existent object isn't a nested error.
			if (value == null)
			{
				// Null passes; a Required attribute would have to catch it.
				return true;
			}

			var validationResults = new List<ValidationResult>();
			var nestedContext = new ValidationContext(value, null, null);
			// Passing true checks every validation attribute, not only Required ones, so nested
			// attributes of this kind recurse further.
			var isValidResult = Validator.TryValidateObject(value, nestedContext, validationResults, true);

			if (isValidResult == false)
			{
                StringBuilder errorMessage = new StringBuilder();
                // Grouping by message keeps the first result per distinct text, so each message
                // appears once, on its own line.
                foreach (var item in validationResults.GroupBy(item => item.ErrorMessage).Select(group => group.First()))
				
				{
                    errorMessage.AppendLine(item.ErrorMessage);   
				}
                // Overwrites ErrorMessage with the combined text, which then becomes this
                // attribute's reported message.
                this.ErrorMessage = errorMessage.ToString();
			}

			return isValidResult;
		}
	}
}

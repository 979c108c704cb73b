/*
 * Validation base whose IsValid accepts every value unless overridden, with a helper resolving
 * resource ids against ErrorMessageResourceType.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Resources;

namespace SolreTro.Annotations.Attributes
{
	public abstract class In8UIValidationAttributeBase : ValidationAttribute
	{
		public override Boolean IsValid(Object value)
		{
			return true;
		}

		public String ResourceName{get;set;}

		protected String GetString(String resourceName)
		{
			// Without ErrorMessageResourceType no lookup is tried, so the result is null rather
			// than an exception.
			if (this.ErrorMessageResourceType == null)
			{
				return null;
			}

			return In8UIAttributeBase.GetResourceString(this.ErrorMessageResourceType, resourceName);
		}
	}
}

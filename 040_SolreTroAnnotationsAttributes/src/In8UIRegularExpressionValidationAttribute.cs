using System;
using System.Text.RegularExpressions;

namespace SolreTro.Annotations.Attributes
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class In8UIRegularExpressionValidationAttribute : In8UIValidationAttributeBase
	{
		/// <summary>
		/// The success message is hidden by default, while the error message is shown.
		/// </summary>
		public Boolean ShouldShowSuccessMessage { get; set; }
		public Boolean ShouldShowErrorMessage { get; set; } = true;
		public String SuccessMessageId { get; set; }

		public override Boolean IsValid(Object value)
		{
			// Convert.ToString turns null into an empty string, so null passes too.
			var strValue = Convert.ToString(value);

			// It's OK to give it an empty value.  If you have a Required attribute, it will catch it.
			if (String.IsNullOrEmpty(strValue))
			{
				return true;
			}

			// The pattern is read through ErrorMessageResourceType; if that is null, GetString
			// returns null and Regex.IsMatch throws.
			return Regex.IsMatch(strValue, GetString(this.ResourceName));
		}

		/// <summary>
		/// Returns null when no resource type is set or SuccessMessageId is blank.
		/// </summary>
		public String GetSuccessMessage()
		{
			return GetString(this.SuccessMessageId);
		}
	}
}

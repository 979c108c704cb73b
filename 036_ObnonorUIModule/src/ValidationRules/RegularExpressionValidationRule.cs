using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace Obnonor.UIModule.ValidationRules
{
    public class RegularExpressionValidationRule : ValidationRule
    {
        /// <summary>
        /// Gets or sets the error message to use if the data being validated does not match the regular expression.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets some options for parsing the regular expression.
        /// </summary>
        public RegexOptions RegexOptions { get; set; }

        /// <summary>
        /// Gets or sets the regular expression being used for validation.
        /// </summary>
        public string RegexText { get; set; }

        /// <summary>
        /// Initializes a new instance of the RegularExpressionValidationRule class.
        /// </summary>
        public RegularExpressionValidationRule()
        {
        }

        /// <summary>
        /// Initializes a new instance of the RegularExpressionValidationRule class.
        /// </summary>
        /// <param name="regexText">The regular expression to use for validation.</param>
        public RegularExpressionValidationRule(string regexText)
        {
            // Save off the regular expression text...
            this.RegexText = regexText;
        }

        /// <summary>
        /// Initializes a new instance of the RegularExpressionValidationRule class.
        /// </summary>
        /// <param name="regexText">The regular expression to use for validation.</param>
        /// <param name="errorMessage">The error message to use if the data being validated does not match the regular expression.</param>
        public RegularExpressionValidationRule(string regexText, string errorMessage) : this(regexText)
        {
            // Save off the error message...
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Initializes a new instance of the RegularExpressionValidationRule class.
        /// </summary>
        /// <param name="regexText">The regular expression to use for validation.</param>
        /// <param name="errorMessage">The error message to use if the data being validated does not match the regular expression.</param>
        /// <param name="regexOptions">Some options for parsing the regular expression.</param>
        public RegularExpressionValidationRule(string regexText, string errorMessage, RegexOptions regexOptions) : this(regexText, errorMessage)
        {
            // Save off the regex options...
            this.RegexOptions = regexOptions;
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Assume it's valid...
            ValidationResult result = ValidationResult.ValidResult;

            // Only do validation if we have a regular expression...
            if (!String.IsNullOrEmpty(this.RegexText))
            {
                // If the value doesn't match the regular expression, then mark it as a failure...
                if (!Regex.IsMatch(value as string ?? string.Empty, this.RegexText, this.RegexOptions))
                {
                    result = new ValidationResult(false, this.ErrorMessage);
                }
            }

            return result;
        }
    }
}

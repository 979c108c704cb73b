/*
 * Masked-input token '~' that accepts the characters of the wrapped Telerik numeric not-required
 * rule plus the '?' placeholder; its other members delegate to that rule.
 */
namespace SolreTro.Windows.Controls.MaskedInput.Tokens.Numeric
{
	using global::Telerik.Windows.Controls.MaskedInput.Tokens.Numeric;
	using global::Telerik.Windows.Controls.MaskedInput.Tokens;
	//  https://docs.telerik.com/devtools/wpf/controls/raddatepicker/mask/custom-tokens

	public class FuzzyNumericNotRequiredTokenValidationRule : INumericTokenValidationRule
	{
		public bool AllowsPrecision => numericNotRequiredTokenValidationRule.AllowsPrecision;

		public char Token => '~';

		public TokenTypes Type => numericNotRequiredTokenValidationRule.Type;

		private readonly NumericNotRequiredTokenValidationRule numericNotRequiredTokenValidationRule = new NumericNotRequiredTokenValidationRule();
		public const char ValidPlaceholder = '?';

		/// <summary>
		/// Rebuilt on each access by appending '?' to the wrapped rule's characters.
		/// </summary>
		public string ValidChars => numericNotRequiredTokenValidationRule.ValidChars + ValidPlaceholder;

		public bool IsRequired => numericNotRequiredTokenValidationRule.IsRequired;

		public bool IsValid(char character)
		{
			// A plain membership test: IsValid('?') is true, and any character in the wrapped
			// rule's set is accepted.
			return ValidChars.IndexOf(character) > -1;
		}
	}
}

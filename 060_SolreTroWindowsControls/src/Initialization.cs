/*
 * Registers the fuzzy numeric not-required validation rule with Telerik's masked input token
 * locator.
 */
using SolreTro.Windows.Controls.MaskedInput.Tokens.Numeric;
using Telerik.Windows.Controls.MaskedInput.Tokens;

namespace SolreTro.Windows.Controls;

public static class Initialization
{
    public static void Initialize()
    {
        TokenLocator.AddCustomValidationRule(new FuzzyNumericNotRequiredTokenValidationRule());
    }
}

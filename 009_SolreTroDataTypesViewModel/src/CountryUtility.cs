/*
 * Resolves free-text country input, trimmed and compared case-insensitively, against each known
 * country's key, name and two- and three-letter codes, returning a new Country copy or null.
 */
using System.Linq;
using SolreTro.Globalization;

namespace SolreTro.DataTypes.ViewModel;

public static class CountryUtility
{
    public static ICountry CountryLookup(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return null;
        }

        // The first match in collection order wins; for example, " fr " matches an entry whose
        // Code2 is "FR".
        var country = GlobalizationUtility.Countries
            .FirstOrDefault(o => o.Key?.ToLower() == value.Trim().ToLower() ||
                                 o.Name?.ToLower() == value.Trim().ToLower() ||
                                 o.Code2?.ToLower() == value.Trim().ToLower() ||
                                 o.Code3?.ToLower() == value.Trim().ToLower());
        
        return country == null ? null : new Country
        {
            Key = country.Key,
            Code2 = country.Code2,
            Code3 = country.Code3,
            Name = country.Name
        };
    }
}

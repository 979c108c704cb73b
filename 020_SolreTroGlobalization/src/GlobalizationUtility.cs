/*
 * Builds a country list from three resource classes on first use and answers lookups against it.
 * InitializeCountries creates one Country per qualifying property of Properties.Countries, then
 * fills Code2 and Code3 by matching property names in Country2Code and Country3Code. CountryLookup
 * searches that list, and DefaultCountry is the entry keyed "N840" from the same list.
 */
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Globalization
{

    public static class GlobalizationUtility
    {
        /// <summary>
        /// Null or empty input returns null without building the list.
        /// </summary>
        public static Country CountryLookup(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            // Input is trimmed and compared case-insensitively with the key, name or either code,
            // and the first match in list order wins; " n840 " finds the entry keyed "N840".
            return Countries.FirstOrDefault(o =>
                o.Key?.ToLower() == value.Trim().ToLower()
                || o.Name?.ToLower() == value.Trim().ToLower()
                || o.Code2?.ToLower() == value.Trim().ToLower()
                || o.Code3?.ToLower() == value.Trim().ToLower());
        }

        /// <summary>
        /// Lazy runs the initializer once even under concurrent access; if the key is missing, the
        /// exception is cached and rethrown on every later access.
        /// </summary>
        private static readonly System.Lazy<Country> defaultCountry =
            new System.Lazy<Country>(InitializeDefaultCountry);

        public static Country DefaultCountry => defaultCountry.Value;

        private static readonly System.Lazy<IList<Country>> countriesCache =
            new System.Lazy<IList<Country>>(InitializeCountries);

        public static IList<Country> Countries => countriesCache.Value;

        private static Country InitializeDefaultCountry()
        {
            return Countries.FirstOrDefault(o => o.Key == "N840")
                ?? throw new System.InvalidOperationException("Default country N840 was not found in globalization resources.");
        }

        private static IList<Country> InitializeCountries()
        {
            IList<Country> resources = new List<Country>();
            foreach (var resourceProperty in typeof(Properties.Countries).GetProperties())
            {
                // Only four-character names starting with "N" are kept, which skips properties
                // such as ResourceManager.
                if (resourceProperty.Name.Substring(0, 1) == "N" && resourceProperty.Name.Length == 4)
                {
                    resources.Add(new Country
                    {
                        Key = resourceProperty.Name,
                        Name = Properties.Countries.ResourceManager.GetString(resourceProperty.Name)
                    });
                }
            }
            foreach (var resourceProperty in typeof(Properties.Country2Code).GetProperties())
            {
                if (resourceProperty.Name.Substring(0, 1) == "N" && resourceProperty.Name.Length == 4)
                {
                    // Code entries with no matching country are dropped, and countries without one
                    // keep a null code.
                    var thisCountry = resources.FirstOrDefault(o => o.Key == resourceProperty.Name);
                    if (thisCountry != null)
                    {
                        thisCountry.Code2 = Properties.Country2Code.ResourceManager.GetString(resourceProperty.Name);
                    }
                }
            }
            foreach (var resourceProperty in typeof(Properties.Country3Code).GetProperties())
            {
                if (resourceProperty.Name.Substring(0, 1) == "N" && resourceProperty.Name.Length == 4)
                {
                    var thisCountry = resources.FirstOrDefault(o => o.Key == resourceProperty.Name);
                    if (thisCountry != null)
                    {
                        thisCountry.Code3 = Properties.Country3Code.ResourceManager.GetString(resourceProperty.Name);
                    }
                }
            }
            return resources;
        }
    }

}

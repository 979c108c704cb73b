using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using SolreTro.DataTypes.Properties;

namespace SolreTro.DataTypes.ViewModel.Generation
{
    /// <summary>
    /// Adds the "Currency" metadata list: one currency for each code in <see cref="CurrencyCodes"/>,
    /// named from the currency resources, with the symbol and number format of a culture that uses
    /// it.
    /// </summary>
    public static class CurrencyGeneration
    {
        public const string MetadataListName = "Currency";

        public static IEnumerable<Currency> GenerateMetadata(IMetadata metadata)
        {
            var metadataItems = new List<Currency>();

            // The first specific culture found for a code gives its symbol and number format.
            var regionCultures = new Dictionary<string, CultureInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (var culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                try
                {
                    var region = new RegionInfo(culture.Name);
                    regionCultures.TryAdd(region.ISOCurrencySymbol, culture);
                }
                catch (ArgumentException)
                {
                    // A culture with no region has no currency.
                }
            }

            var codes = typeof(CurrencyCodes)
                .GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(field => field.IsLiteral && field.FieldType == typeof(string))
                .Select(field => (string)field.GetRawConstantValue());

            foreach (var code in codes)
            {
                var currency = Currency.CreateWithDefaults();
                currency.ProgrammaticId = code;
                currency.Code = code;
                currency.EnglishName = CurrencyResource.ResourceManager.GetString(code, CultureInfo.InvariantCulture) ?? code;
                currency.Description = currency.EnglishName;

                var numberFormat = regionCultures.TryGetValue(code, out var regionCulture)
                    ? (System.Globalization.NumberFormatInfo)regionCulture.NumberFormat.Clone()
                    : (System.Globalization.NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
                if (regionCulture == null)
                {
                    numberFormat.CurrencySymbol = code;
                }

                currency.Symbol = numberFormat.CurrencySymbol;
                currency.NumberFormat = new NumberFormatInfo(numberFormat);
                metadataItems.Add(currency);
            }

            metadata.CreateList(MetadataListName, metadataItems);
            return metadataItems;
        }
    }
}

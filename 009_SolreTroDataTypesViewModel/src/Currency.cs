using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using SolreTro.Annotations.Attributes;

namespace SolreTro.DataTypes.ViewModel
{
    [Serializable]
    public class Currency : ViewModelBase, ICurrency
    {
        /// <summary>
        /// Lazily built cache shared by all instances; a Currency is built from each specific
        /// culture, keyed by Code.
        /// </summary>
        private static Dictionary<string, ICurrency> currencyDictionary;
        private string code;
        private INumberFormatInfo numberFormat;
        private string symbol;
        private string englishName;
        private DateTime retiredDate;
        private DateTime systemRetiredDate;
        private DateTime startDate;
        private bool customCurrency;
        private string description;
        private string programmaticId;

        /// <summary>
        /// Gets or sets the code to identify the currency. 
        /// Expecting this will be a 3 Character string corresponding to ISO and .NET codes.
        /// </summary>
        public string Code
        {
            get => code;
            set => ChangeProperty(ref code, value, nameof(Code));
        }

        /// <summary>
        /// Gets or sets the property.
        /// </summary>
        [EagerLoad]
        public virtual INumberFormatInfo NumberFormat
        {
            get => numberFormat;
            set => ChangeProperty(ref numberFormat, value, nameof(NumberFormat));
        }

        /// <summary>
        /// Gets or sets the Currency Symbol for representing the code for this currency.
        /// Expecting this will be a single character, but it could be more for some currencies.
        /// </summary>
        public string Symbol
        {
            get => symbol;
            set => ChangeProperty(ref symbol, value, nameof(Symbol));
        }

        /// <summary>
        /// Gets or sets the English name of this currency as specified by ISO and .NET.
        /// </summary>
        public string EnglishName
        {
            get => englishName;
            set => ChangeProperty(ref englishName, value, nameof(EnglishName));
        }

        public bool CustomCurrency
        {
            get => customCurrency;
            set => ChangeProperty(ref customCurrency, value, nameof(CustomCurrency));
        }

        public DateTime StartDate
        {
            get => startDate;
            set => ChangeProperty(ref startDate, value, nameof(StartDate));
        }

        public DateTime RetiredDate
        {
            get => retiredDate;
            set => ChangeProperty(ref retiredDate, value, nameof(RetiredDate));
        }

        public DateTime SystemRetiredDate
        {
            get => systemRetiredDate;
            set => ChangeProperty(ref systemRetiredDate, value, nameof(SystemRetiredDate));
        }

        public string ProgrammaticId
        {
            get => programmaticId;
            set => ChangeProperty(ref programmaticId, value, nameof(ProgrammaticId));
        }

        /// <summary>
        /// Gets or sets the property.
        /// </summary>
        public string Description
        {
            get => description;
            set => ChangeProperty(ref description, value, nameof(Description));
        }

        [In8UIVisible]
        [MergableProperty(true)]
        [DependentProperty(nameof(Description))]
        [In8UICasing(CasingType = StringCasingType.None)]
        public override string DetailDescription => Description;

        [In8UIVisible]
        [MergableProperty(true)]
        [DependentProperty(nameof(EnglishName))]
        [DependentProperty(nameof(Symbol))]
        [In8UICasing(CasingType = StringCasingType.None)]
        public override string DisplayDescription => $@"{EnglishName}-{Symbol}";

        private static Dictionary<string, ICurrency> CurrencyDictionary
        {
            get
            {
                // The null check is not synchronised, so two threads hitting it at the same time
                // can both build the dictionary; the last assignment wins.
                if (currencyDictionary == null)
                {
                    currencyDictionary = CreateCurrencyDictionary();
                }

                return currencyDictionary;
            }
        }

        public static ICurrency GetCurrentCultureCurrency()
        {
            // Lookup uses the ISO currency code of the UI culture's region (a neutral culture is
            // taken as its specific culture), the same value CreateCurrency stores as Code.
            try
            {
                return Get(new RegionInfo(CultureInfo.CreateSpecificCulture(CultureInfo.CurrentUICulture.Name).Name).ISOCurrencySymbol);
            }
            catch (ArgumentException)
            {
                // A culture with no region, such as the invariant culture, has no currency.
                return null;
            }
        }

        public static ICurrency CreateCurrency(CultureInfo cultureInfo)
        {
            if (cultureInfo == null)
            {
                return null;
            }

            try
            {
                // RegionInfo throws for culture names with no region; the catch turns that into
                // null so the dictionary build skips those cultures.
                var region = new RegionInfo(cultureInfo.Name);
                return new Currency
                {
                    ProgrammaticId = region.ISOCurrencySymbol.ToUpper(),
                    Code = region.ISOCurrencySymbol,
                    NumberFormat = new NumberFormatInfo(cultureInfo.NumberFormat),
                    Symbol = region.CurrencySymbol,
                    EnglishName = region.CurrencyEnglishName,
                    Description = region.CurrencyEnglishName
                };
            }
            catch
            {
                return null;
            }
        }

        public static ICurrency Get(string code)
        {
            // A null code makes ContainsKey throw ArgumentNullException; an unknown code returns
            // null.
            return CurrencyDictionary.ContainsKey(code) ? CurrencyDictionary[code] : null;
        }

        public static bool Exists(string code)
        {
            return CurrencyDictionary.ContainsKey(code);
        }

        public static Dictionary<string, ICurrency> CreateCurrencyDictionary()
        {
            var dictionary = new Dictionary<string, ICurrency>();
            // Neutral cultures are skipped because RegionInfo needs a specific culture; LCID 127
            // is also excluded.
            var cultures = CultureInfo.GetCultures(CultureTypes.AllCultures).Where(item => !item.IsNeutralCulture && item.LCID != 127);
            foreach (var c in cultures)
            {
                var currency = CreateCurrency(c);
                // Several cultures can share one Code; the first culture enumerated keeps the
                // entry and later ones are dropped.
                if (currency != null && !dictionary.ContainsKey(currency.Code))
                {
                    dictionary.Add(currency.Code, currency);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Creates the Currency with Initial Values.
        /// </summary>
        public static Currency CreateWithDefaults()
        {
            var currency = new Currency();
            try
            {
                currency.IsLoading = true;
                currency.SetDefaults();
                return currency;
            }
            finally
            {
                currency.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets Defaults on a given object 
        /// Should be overridden in the class where additional defaults are required.
        /// Use SetValue To initialize backing variables to avoid OnValidate calls if setting using public value.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }

        /// <summary>
        /// Formatting ignores both arguments and always returns Symbol.
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider) => Symbol;
    }
}

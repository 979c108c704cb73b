/*
 * Holds the parts of a postal address as change-notifying properties and turns them into text.
 * AddressFormat either returns one part or builds a whole address from GetLines (the street
 * lines), GetCityLine (city, state and postal code) and GetCountryName (a country looked up from
 * CountryId), dropping blank pieces before joining them. Validation attributes require Line1 and
 * cap each text part at 250 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Globalization;

namespace SolreTro.Project.ViewModel
{
    /// <summary>
    /// Editable address detail: the address lines, city, state, postal code and country, with the
    /// same validation and formatting as the address detail model.
    /// </summary>
    public class AddressDetailViewModel : ViewModelBase, IAddressDetail
    {
        #region Fields

        private string city;
        private string countryId;
        private string line1;
        private string line2;
        private string line3;
        private string postalCode;
        private string state;

        #endregion

        #region Properties

        [StringLength(250)]
        public virtual string City
        {
            get => city;
            set => ChangeProperty(ref city, value, nameof(City));
        }

        public virtual string CountryId
        {
            get => countryId;
            set => ChangeProperty(ref countryId, value, nameof(CountryId));
        }

        /// <summary>
        /// Line1 is the only required part; the other parts may be null, and the formatting methods
        /// skip them.
        /// </summary>
        [Required]
        [StringLength(250)]
        public virtual string Line1
        {
            get => line1;
            set => ChangeProperty(ref line1, value, nameof(Line1));
        }

        [StringLength(250)]
        public virtual string Line2
        {
            get => line2;
            set => ChangeProperty(ref line2, value, nameof(Line2));
        }

        [StringLength(250)]
        public virtual string Line3
        {
            get => line3;
            set => ChangeProperty(ref line3, value, nameof(Line3));
        }

        [StringLength(250)]
        public virtual string PostalCode
        {
            get => postalCode;
            set => ChangeProperty(ref postalCode, value, nameof(PostalCode));
        }

        [StringLength(250)]
        public virtual string State
        {
            get => state;
            set => ChangeProperty(ref state, value, nameof(State));
        }

        /// <summary>
        /// The country named by <see cref="CountryId"/> (key, name or code), or null.
        /// </summary>
        public virtual ICountry Country => CountryUtility.CountryLookup(CountryId);

        #endregion

        #region Methods

        public string AddressFormat(AddressFormatType addressFormatType, CountryFormatType countryFormatType)
        {
            string cityLine, lines, countryName;
            switch (addressFormatType)
            {
                case AddressFormatType.FirstLine:
                    return Line1;
                case AddressFormatType.SecondLine:
                    return Line2;
                case AddressFormatType.ThirdLine:
                    return Line3;
                case AddressFormatType.CityLine:
                    return GetCityLine();
                case AddressFormatType.FullWithLineBreak:
                    // TrimEnd removes the newline that GetLines leaves after the last street line,
                    // so the join below does not produce a blank line.
                    lines = GetLines(Environment.NewLine).TrimEnd();
                    cityLine = GetCityLine();
                    countryName = GetCountryName(countryFormatType);

                    // Whitespace-only pieces are filtered out, so a missing city line or an
                    // unknown country adds no extra line break.
                    return string.Join(Environment.NewLine, new[] { lines, cityLine, countryName }.Where(s => !string.IsNullOrWhiteSpace(s)));
                case AddressFormatType.Full:
                    // GetLines ends each line with the separator, so a space joins the parts.
                    lines = GetLines(" ");
                    cityLine = GetCityLine().Trim();
                    countryName = GetCountryName(countryFormatType);

                    return string.Join(" ", new[] { lines, cityLine, countryName }.Where(s => !string.IsNullOrWhiteSpace(s)));
                // Any other format value gives the street lines and city line only, so
                // countryFormatType is not used here.
                default:
                    lines = GetLines(" ");
                    cityLine = GetCityLine().Trim();

                    return string.Join(" ", new[] { lines, cityLine }.Where(s => !string.IsNullOrWhiteSpace(s)));
            }
        }

        public string GetLines(string lineSeparator)
        {
            // Each line is trimmed and dropped if null or empty, and the separator is appended to
            // every kept line, the last one included. With Line1 " 1 Main St ", Line2 "", Line3
            // "Apt 2" and the separator ", ", the result is "1 Main St, Apt 2, ".
            return string.Concat(new[] { Line1?.Trim(), Line2?.Trim(), Line3?.Trim() }
                .Where(line => !string.IsNullOrEmpty(line))
                .Select(line => line + lineSeparator));
        }

        public string GetCityLine()
        {
            var cityLocal = City?.Trim();
            var stateLocal = State?.Trim();
            var postalCodeLocal = PostalCode?.Trim();
            string cityStateLine;
            // A comma is used only when both city and state are present; otherwise the one that
            // exists is used, or the empty string. For example, city "Springfield", state "IL" and
            // postal code "62701" give "Springfield, IL 62701", while an empty city gives "IL
            // 62701".
            if (!string.IsNullOrEmpty(cityLocal) && !string.IsNullOrEmpty(stateLocal))
            {
                cityStateLine = cityLocal + ", " + stateLocal;
            }
            else
            {
                cityStateLine = string.IsNullOrEmpty(cityLocal) ? stateLocal ?? string.Empty : cityLocal;
            }

            // If both city and state are empty, this returns " 62701" with a leading space; the
            // Full and default cases trim it, but FullWithLineBreak does not.
            if (!string.IsNullOrEmpty(postalCodeLocal))
            {
                return cityStateLine + " " + postalCodeLocal;
            }

            return cityStateLine;
        }

        public string GetCountryName(CountryFormatType countryFormatType)
        {
            var country = Country;
            // A missing or unmatched CountryId yields the empty string, which AddressFormat's
            // blank filter then drops.
            if (country == null)
            {
                return string.Empty;
            }

            switch (countryFormatType)
            {
                case CountryFormatType.Name:
                    return country.Name;
                case CountryFormatType.Code2:
                    return country.Code2;
                case CountryFormatType.Code3:
                    return country.Code3;
                default:
                    return string.Empty;
            }
        }

        #endregion
    }
}

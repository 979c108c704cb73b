/*
 * Tests of SolreTro.Globalization. They check country lookup by several kinds of key,
 * PersonDecode's splitting and casing of names, and AddressDecode's parsing of free text into
 * street lines, city, state, postal code and country. Each case parses one literal and checks the
 * fields that result.
 */
using SolreTro.Globalization;
using Xunit;

namespace Program.Tests
{
    public class GlobalizationTests
    {
        [Theory]
        [InlineData("N276")]
        [InlineData("germany")]
        [InlineData(" de ")]
        [InlineData("DEU")]
        public void CountryLookup_FindsCountryByKeyNameOrIsoCode(string value)
        {
            // A key, a name in any case, a two-letter code padded with spaces and a three-letter
            // code must all resolve to the same record.
            var country = GlobalizationUtility.CountryLookup(value);

            Assert.Equal("N276", country.Key);
            Assert.Equal("Germany", country.Name);
            Assert.Equal("DE", country.Code2);
            Assert.Equal("DEU", country.Code3);
        }

        [Theory]
        [InlineData("John Paul Smith", "John", "Paul", "Smith")]
        [InlineData("smith, john paul", "John", "Paul", "Smith")]
        [InlineData("john o'neil", "John", null, "O'Neil")]
        [InlineData("JOHN MCDONALD", "John", null, "McDonald")]
        [InlineData("Madonna", null, null, "Madonna")]
        [InlineData(" madonna ", null, null, "Madonna")]
        [InlineData("john paul smith jones", "John", "Paul", "Smith Jones")]
        public void PersonDecode_SplitsAndCasesNames(string fullName, string first, string middle, string last)
        {
            // The cases show the expected output. A comma puts the last name first. A single word
            // becomes the last name. Words past the third join the last name. Mc and O' prefixes
            // are cased inside the word.
            var person = PersonDecode.Parse(fullName, true);

            Assert.Equal(first, person.FirstName);
            Assert.Equal(middle, person.MiddleName);
            Assert.Equal(last, person.LastName);
        }

        [Fact]
        public void AddressDecode_SplitsStreetCityStateZipAndDefaultsCountry()
        {
            // The lines are split on CRLF. The last line yields the city, state and ZIP, and the
            // country defaults to the United States when none is given.
            var address = new AddressDecode("1 main st\r\nSpringfield, IL 62701");

            Assert.Equal("1 Main St", address.Line1);
            Assert.Equal("Springfield", address.City);
            Assert.Equal("IL", address.State);
            Assert.Equal("62701", address.PostalCode);
            Assert.Equal("United States of America", address.CountryName);
        }

        // Country follows a later CountryID or Country, after it was read once.
        [Fact]
        public void AddressDecode_CountryFollowsANewCountryIDOrCountry()
        {
            var address = new AddressDecode("Via Roma 1\nItaly");
            Assert.Equal("Italy", address.CountryName);

            // Setting CountryID after parsing changes CountryName to the record for that key.
            address.CountryID = "N276";
            Assert.Equal("Germany", address.CountryName);
            address.Country = GlobalizationUtility.CountryLookup("France");
            Assert.Equal("France", address.CountryName);
        }

        // A last line with no state or country stays a street line below the first one.
        [Theory]
        [InlineData("1 main st\nSpringfield 62701", "Springfield 62701")]
        [InlineData("1 main st\nSpringfield", "Springfield")]
        public void AddressDecode_KeepsTheStreetWhenTheLastLineHasNoState(string text, string line2)
        {
            // The second line is kept as Line2 rather than being read as a city.
            var address = new AddressDecode(text);

            Assert.Equal("1 Main St", address.Line1);
            Assert.Equal(line2, address.Line2);
        }

        // A five-letter country on the last line is the country, not a ZIP code.
        [Fact]
        public void AddressDecode_ReadsAFiveLetterCountry()
        {
            var address = new AddressDecode("Via Roma 1\nItaly");

            Assert.Equal("Italy", address.CountryName);
            // No postal code is taken from the country line.
            Assert.Null(address.PostalCode);
        }

        // AL stands first in the state list (index 0); it is a state, not Albania's code.
        [Theory]
        [InlineData("AL 36104")]
        [InlineData("1 Dexter Ave\nMontgomery AL 36104")]
        public void AddressDecode_AcceptsAlabama(string text)
        {
            // A bare state-and-ZIP line and a full two-line address must both give the same state
            // and ZIP.
            var address = new AddressDecode(text);

            Assert.Equal("AL", address.State);
            Assert.Equal("36104", address.PostalCode);
            Assert.NotEqual("N008", address.CountryID);
        }
    }
}

/*
 * Tests AddressDetail.AddressFormat on one German address: the whole address on one line or on
 * several, with the country as a name or a code, and the single parts such as the first line or
 * the city line.
 */
using System;
using SolreTro.Globalization;
using SolreTro.Project;
using SolreTro.Project.Model;
using Xunit;

namespace Program.Tests
{
    public class ProjectModelTests
    {
        /// <summary>
        /// Line1 carries outer spaces, which show where trimming happens: the line-break form drops
        /// them, while FirstLine keeps them.
        /// </summary>
        private static AddressDetail Address() => new AddressDetail
        {
            Line1 = " 12 High Street ",
            Line2 = "Flat 3",
            City = "Berlin",
            PostalCode = "10115",
            CountryId = "DE"
        };

        [Fact]
        public void AddressFormat_WritesTheWholeAddress_OnOneLineOrOnSeveral()
        {
            var address = Address();

            // The result is split on spaces and joined again, so spacing is ignored and only the
            // order of the words is checked.
            Assert.Equal("12 High Street Flat 3 Berlin 10115 Germany",
                string.Join(" ", address.AddressFormat(AddressFormatType.Full, CountryFormatType.Name).Split(' ', StringSplitOptions.RemoveEmptyEntries)));
            Assert.Equal(new[] { "12 High Street", "Flat 3", "Berlin 10115", "DEU" },
                address.AddressFormat(AddressFormatType.FullWithLineBreak, CountryFormatType.Code3).Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void AddressFormat_WithLineBreaks_LeavesNoEmptyLineBeforeTheCity()
        {
            // This compares the exact string, so an empty line between "Flat 3" and the city line
            // makes it fail.
            Assert.Equal(string.Join(Environment.NewLine, "12 High Street", "Flat 3", "Berlin 10115", "DEU"),
                Address().AddressFormat(AddressFormatType.FullWithLineBreak, CountryFormatType.Code3));
        }

        [Theory]
        [InlineData(AddressFormatType.FirstLine, "Berlin", null, " 12 High Street ")]
        [InlineData(AddressFormatType.ThirdLine, "Berlin", null, null)]
        [InlineData(AddressFormatType.CityLine, "Berlin", "BE", "Berlin, BE 10115")]
        [InlineData(AddressFormatType.CityLine, "", "BE", "BE 10115")]
        public void AddressFormat_GivesEachPartOfTheAddress(AddressFormatType addressFormatType, string city, string? state, string? expected)
        {
            var address = Address();
            address.City = city;
            address.State = state;

            Assert.Equal(expected, address.AddressFormat(addressFormatType, CountryFormatType.Code2));
        }
    }
}

/*
 * Describes one place entry: a city with its state codes, county and alternate city names.
 */
using System.Collections.Generic;

namespace SolreTro.Spelling
{
    public class LocalAreaDetail
    {
        public LocalAreaDetail()
        {
            // Starts with an empty alias list so code that enumerates CityAliases has a list to
            // walk.
            CityAliases = new List<string>();
        }

        public string City { get; set; }

        public string StateShort { get; set; }

        public string StateFull { get; set; }

        public string County { get; set; }

        public List<string> CityAliases { get; set; }

        /// <summary>
        /// City and state code joined by a space, for example Austin TX; FindLocalAreaDetail
        /// searches descriptions for this text.
        /// </summary>
        public string CityStateLookup => $"{City} {StateShort}";

        public string ProgrammaticId => $"{City}{StateShort}{StateFull}{County}";
    }
}

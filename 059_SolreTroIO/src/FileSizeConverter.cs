/*
 * Converts between byte counts and short size strings, stepping by powers of 1024, with unit
 * abbreviations read from the resource file. ToFriendlySize picks the largest unit the value
 * reaches. ConvertFileSizeToBytes parses a number plus a unit back into bytes through a lazily
 * built map from abbreviation to power. Both use the same seven abbreviations in the same order,
 * bytes through exabytes as powers 0 to 6.
 */
using SolreTro.IO.Properties;
using System.Text.RegularExpressions;

namespace SolreTro.IO
{
    public static class FileSizeConverter
    {
        private static Dictionary<string, int>? conversionDictionary;
        /// <summary>
        /// The map is built on first read and reused; the default comparer makes the lookup
        /// case-sensitive.
        /// </summary>
        private static Dictionary<string, int> PowerConversionDictionary
        {
            get
            {
                if (conversionDictionary == null)
                {
                    conversionDictionary = new Dictionary<string, int>();
                    conversionDictionary.Add(Resources.ByteAbbreviation, 0);
                    conversionDictionary.Add(Resources.KilobyteAbbreviation, 1);
                    conversionDictionary.Add(Resources.MegabyteAbbreviation, 2);
                    conversionDictionary.Add(Resources.GigabyteAbbreviation, 3);
                    conversionDictionary.Add(Resources.TerrabyteAbbreviation, 4);
                    conversionDictionary.Add(Resources.PetabyteAbbreviation, 5);
                    conversionDictionary.Add(Resources.ExabyteAbbreviation, 6);
                }

                return conversionDictionary;
            }
        }

        public static string ToFriendlySize(long bytes)
        {
            string[] Suffix = { Resources.ByteAbbreviation,
                Resources.KilobyteAbbreviation,
                Resources.MegabyteAbbreviation,
                Resources.GigabyteAbbreviation,
                Resources.TerrabyteAbbreviation,
                Resources.PetabyteAbbreviation,
                Resources.ExabyteAbbreviation };
            {
                // The log of zero is negative infinity, so zero is answered before the log is
                // taken.
                if (bytes == 0)
                    return $"{0} {Suffix[0]}";
                var abs_bytes = Math.Abs(bytes);
                // The floor of the base-1024 log picks the unit: 1536 gives about 1.06, so place
                // is 1 and 1536 / 1024 rounds to 1.5. long.MaxValue is just under 8 exabytes, so
                // place never passes 6.
                var place = Convert.ToInt32(Math.Floor(Math.Log(abs_bytes, 1024)));
                var num = Math.Round(abs_bytes / Math.Pow(1024, place), 1);
                // The sign goes back on the rounded magnitude, so -2048 gives -2 with the kilobyte
                // suffix.
                return $"{Math.Sign(bytes) * num} {Suffix[place]}";
            }

        }

        public static long ConvertFileSizeToBytes(string fileSizeString)
        {
            if (string.IsNullOrWhiteSpace(fileSizeString))
                return -1;

            var regEx = new Regex(@"^([0-9,\.]+)\s*([a-zA-Z]+)$", RegexOptions.Compiled);
            var match = regEx.Match(fileSizeString.Trim());
            if (match.Success)
            {
                var fileSizeNumber = match.Groups[1].Value;
                var fileSizeAbbreviation = match.Groups[2].Value;

                if (double.TryParse(fileSizeNumber, out var fileSizeDouble) &&
                  PowerConversionDictionary.TryGetValue(fileSizeAbbreviation, out var fileSizePower))
                {
                    // "1.5" with the megabyte abbreviation gives 1.5 × 1024² = 1572864; the cast
                    // drops any fractional byte.
                    return (long)(fileSizeDouble * Math.Pow(1024, fileSizePower));
                }
            }

            // -1 covers a failed pattern match, an unparseable number and an unknown abbreviation
            // alike.
            return -1;
        }
    }
}

/*
 * Supplies place-name data loaded once from an XML resource embedded in the assembly, and turns it
 * into lookup lists and spelling words. GetLocalArea deserializes the resource on first access and
 * caches it; CityLookup and StateLookup are built from that cached instance on their own first
 * access. GetSpellingWordList walks the details and feeds each name through AddToList, which
 * filters, splits and normalises words with Spellchecker.CleanWord before the list is
 * deduplicated.
 */
using SolreTro.Extensions;
using SolreTro.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace SolreTro.Spelling
{
    public class LocalArea
    {
        /// <summary>
        /// Cached instance and derived lists; each stays null until its property is first read,
        /// then is reused for the life of the process.
        /// </summary>
        private static LocalArea localArea = null;
        private static List<string> cityLookup = null;
        private static List<string> stateLookup = null;

        public List<LocalAreaDetail> LocalAreaDetails { get; set; }

        public static LocalArea GetLocalArea
        {
            get
            {
                if (localArea == null)
                {
                    LoadLocalArea();
                }

                return localArea;
            }
        }

        public static List<string> CityLookup
        {
            get
            {
                if (cityLookup == null)
                {
                    LoadCityLookup();
                }

                return cityLookup;
            }
        }

        public static List<string> StateLookup
        {
            get
            {
                if (stateLookup == null)
                {
                    LoadStateLookup();
                }

                return stateLookup;
            }
        }

        /// <summary>
        /// Matches by substring: the first detail whose City, a space and StateShort occur in
        /// description is returned, so Austin TX 78701 matches City Austin with StateShort TX; null
        /// when none matches.
        /// </summary>
        public static LocalAreaDetail FindLocalAreaDetail(string description)
        {
            return GetLocalArea.LocalAreaDetails.FirstOrDefault(o => description.Contains(o.CityStateLookup));
        }

        public List<string> GetSpellingWordList()
        {
            List<string> spellingList = [];

            if (LocalAreaDetails != null)
            {
                foreach (LocalAreaDetail localAreaDetail in LocalAreaDetails)
                {
                    AddToList(spellingList, localAreaDetail.City);
                    AddToList(spellingList, localAreaDetail.County);
                    AddToList(spellingList, localAreaDetail.StateShort);
                    AddToList(spellingList, localAreaDetail.StateFull);

                    foreach (var cityAlias in localAreaDetail.CityAliases)
                    {
                        AddToList(spellingList, cityAlias);
                    }
                }
            }

            // Distinct is case-sensitive and runs after cleaning, so duplicates among cities,
            // counties and aliases collapse only when their cleaned spelling is identical.
            spellingList = spellingList.Distinct().ToList();
            return spellingList;
        }

        #region Private

        private static void LoadLocalArea()
        {
            Assembly assembly = typeof(LocalArea).Assembly;

            // Resource name is the assembly name plus .Dictionaries.en_US_LocalArea.XML; it must
            // match the embedded file's logical name.
            string resourceString = assembly.GetName().Name + ".Dictionaries.en_US_LocalArea.XML";

            using (Stream stream = assembly.GetManifestResourceStream(resourceString))
            {
                using (var reader = new StreamReader(stream))
                {
                    localArea = reader.ReadToEnd().Deserialize<LocalArea>();
                }
            }
        }

        private static void LoadCityLookup()
        {
            // Cities come first, then the aliases of each detail are appended after them.
            cityLookup = GetLocalArea.LocalAreaDetails.Select(o => o.City).ToList();
            GetLocalArea.LocalAreaDetails.ForEach(o => cityLookup.AddRange(o.CityAliases));
        }

        private static void LoadStateLookup()
        {
            stateLookup = GetLocalArea.LocalAreaDetails.Select(o => o.StateShort).ToList();
        }

        private static void AddToList(List<string> spellingList, string word)
        {
            // Null, empty, single-character and digit-containing values are dropped; these checks
            // apply to the whole value, before it is split on spaces.
            if (string.IsNullOrEmpty(word) || word.Length == 1 || word.AnyNumbers())
            {
                return;
            }

            if (word.Contains(" "))
            {
                // Each space-separated part of a multi-word name becomes its own spelling word.
                var wordSplit = word.Split(' ');

                foreach (string split in wordSplit)
                {
                    spellingList.Add(CleanWord(split));
                }
            }
            else
            {
                spellingList.Add(CleanWord(word));
            }
        }

        private static string CleanWord(string input)
        {
            input = Spellchecker.CleanWord(input);

            // Spellchecker.CleanWord makes a word that is more than half uppercase fully
            // uppercase, so McALLEN becomes MCALLEN and is then passed through FormatToTitleCase
            // here.
            if (input.IsAllUpper())
            {
                input = input.FormatToTitleCase();
            }

            return input;
        }

        #endregion Private
    }
}

/*
 * Helper functions for spelling data: copying a suggestion into the concrete class, writing fix
 * requests as CSV rows of image locations, and merging several Hunspell-style dictionary texts
 * into one sorted, counted set of lines.
 */
using SolreTro.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Spelling
{
    public static class SpellcheckerUtility
    {
        public static SpellingSuggestion Convert(this ISpellingSuggestion spellingSuggestion)
        {
            return new SpellingSuggestion()
            {
                Suggestion = spellingSuggestion.Suggestion,
                TimesUsed = spellingSuggestion.TimesUsed,
                Word = spellingSuggestion.Word
            };
        }

        /// <summary>
        /// The header is image_url_1 through image_url_N; each request gets BlobLocation set to
        /// blobFolder plus its Id plus .tiff, so blobFolder must already end with its separator.
        /// With imagePerHit 2, a row closes after every second location.
        /// </summary>
        public static string ConvertToCSVText(this ICollection<SpellingFixRequest> spellingFixRequests, string blobFolder, int imagePerHit)
        {
            string text = string.Empty;

            for (var i = 0; i < imagePerHit; i++)
            {
                text = $"{text}image_url_{i + 1},";
            }

            text = text.TrimEnd(',') + Environment.NewLine;
            int count = 1;

            foreach (var spellingFixRequest in spellingFixRequests)
            {
                spellingFixRequest.BlobLocation = $"{blobFolder}{spellingFixRequest.Id}.tiff";
                text += spellingFixRequest.BlobLocation + ",";

                if (count == imagePerHit)
                {
                    text = text.TrimEnd(',') + Environment.NewLine;
                    // Reset to 0 because the increment below brings it back to 1 for the next row.
                    count = 0;
                }

                count++;
            }

            return text;
        }

        public static string[] MergeDictionaries(List<string> dictionaryContents)
        {
            List<DictionaryItem> dictionaryItems = [];

            foreach (var dictionaryContent in dictionaryContents)
            {
                var lines = dictionaryContent.Replace("\r\n", "\n").Split('\n').ToList();
                // The first line of each text is its entry count and is dropped; a new count is
                // written at the end.
                lines.Remove(lines[0]);

                foreach (var line in lines)
                {
                    var dictionaryItemNew = new global::SolreTro.Spelling.DictionaryItem(line);

                    // Blank lines, including a lone carriage return, are skipped.
                    if (!string.IsNullOrEmpty(dictionaryItemNew.Word) && dictionaryItemNew.Word != "\r")
                    {
                        var dictionaryItemExisting = dictionaryItems.FirstOrDefault(o => o.Word == dictionaryItemNew.Word);

                        if (dictionaryItemExisting == null)
                        {
                            dictionaryItems.Add(dictionaryItemNew);
                        }
                        else
                        {
                            // The same word in several texts, compared case-sensitively, has its
                            // switches concatenated; Item then drops repeats, so cat/S and cat/SM
                            // give cat/SM.
                            dictionaryItemExisting.Switches.AddRange(dictionaryItemNew.Switches);
                        }
                    }
                }
            }

            List<string> result = dictionaryItems.Select(o => o.Item).ToList<string>().ASCIISort();

            int newLinecount = result.Count;
            // The count of merged entries goes first, as in a Hunspell .dic file.
            result.Insert(0, newLinecount.ToString());

            return result.ToArray();
        }
    }
}

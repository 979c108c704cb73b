/*
 * Parses one dictionary line of the form word/flags into a word and its one-character switches,
 * and rebuilds the line from them; SpellcheckerUtility.MergeDictionaries uses it to merge entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Spelling
{
    public class DictionaryItem
    {
        public DictionaryItem(String dictionaryValue)
        {
            Switches = [];
            var split = dictionaryValue.Split('/');
            Word = split[0];

            // Switches are read only when the line has exactly one slash; for run/GS, Word is run
            // and Switches are G and S.
            if(split.Length == 2)
            {
                foreach (var item in split[1])
                {                
                    Switches.Add(item.ToString());
                }
            }
        }   

        public String Word { get; set; }

        public List<String> Switches { get; set; }

        /// <summary>
        /// Repeated switches are dropped, and a word without switches is written with no slash.
        /// </summary>
        public String Item => Word + (Switches.Any() ? "/" : String.Empty) + string.Join(string.Empty, Switches.Distinct().ToList());        
    }    
}

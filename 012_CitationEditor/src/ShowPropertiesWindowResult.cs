/*
 * Data holder pairing a starting-file string with a canceled flag, which defaults to false.
 */
namespace CitationEditor {
    public class ShowPropertiesWindowResult {
        public string StartingFile { get; set; }
        public bool Canceled { get; set;}

        public ShowPropertiesWindowResult()
        {
        }
    }
}

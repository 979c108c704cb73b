/*
 * Holds one provider choice: its id, shown name and whether a key exists.
 */
namespace CitationEditor.ViewModels
{
    public class AIProviderOption
    {
        public string ProviderId { get; set; }
        public string DisplayName { get; set; }
        public bool HasApiKey { get; set; }
    }
}

// Stand-in for the GenerativeAI Gemini client, which no package registry serves.
// Only the members that SolreTro.AI.Gemini calls.
namespace GenerativeAI.Types
{
    /// <summary>
    /// A reply, or one piece of a streamed reply, from a Gemini model.
    /// </summary>
    public class GenerateContentResponse
    {
        /// <summary>
        /// The text of the reply.
        /// </summary>
        public string Text { get; set; }
    }
}

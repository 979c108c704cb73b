namespace SolreTro.AI.Framework.Events
{
	/// <summary>
	/// AI operations that can be requested.
	/// </summary>
	public enum AIOperation
    {
        /// <summary>
        /// Values are explicit; keep them fixed if they are stored or sent as numbers.
        /// </summary>
        Rewrite = 0,
        Summarize = 1,
        Expand = 2,
        Translate = 3,
        ExtractKeyPoints = 4,
        AnalyzeSentiment = 5,
        GenerateQuestions = 6,
        DocumentSummary = 7,
        Custom = 8,
        /// <summary>
        /// Names some callers use for the operations above; each shares its value, so a stored
        /// number or a switch on the value treats both names alike. ProcessText is the editor's
        /// "rewrite the selection" request: Rewrite, which leaves the stored preferred operation in force.
        /// </summary>
        ProcessText = Rewrite,
        RewriteText = Rewrite,
        SummarizeText = Summarize
    }
}

using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.EtherScan
{
    /// <summary>
    /// The EtherScan API names that the API key settings offer.
    /// </summary>
    public static class Api
    {
        /// <summary>
        /// The name under which an EtherScan API key is stored. Its ProgrammaticId is not one that
        /// ApiKeyViewModel maps to the "AI" category, so such keys are listed under "Other".
        /// </summary>
        public static ApiKeyNameViewModel EtherScanApiKeyName { get; } = new ApiKeyNameViewModel
        {
            ProgrammaticId = "EtherScan",
            Description = "EtherScan API Key",
            Category = "Other"
        };
    }
}

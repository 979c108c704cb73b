namespace SolreTro.Project.UI.Data
{
    /// <summary>
    /// Provide the list of wellknow query name
    /// </summary>
    public static class WellKnownQuery
    {
        /// <summary>
        /// This query return all CanvasItems under a workspace, 
        /// with all their dependent objects
        /// </summary>
        public static readonly string AllCanvasItems = typeof(WellKnownQuery).FullName + "." + nameof(AllCanvasItems);
    }
}

namespace SolreTro.DataTypes.Dto.Mapping.Extensions
{
    /// <summary>
    /// Link relationship names used in the links a DTO carries (see <see cref="HalLinkHelper"/>).
    /// </summary>
    public enum Rel
    {
        /// <summary>
        /// The link points at the object itself or at its own collection.
        /// </summary>
        self
    }
}

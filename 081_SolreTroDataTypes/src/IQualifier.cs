namespace SolreTro.DataTypes
{
    /// <summary>
    /// Describes a relationship or fact with a full description and a short one.
    /// </summary>
    public interface IQualifier : IKeyedObjectBase
    {
        string Description { get; set; }
        string ShortDescription { get; set; }
    }
}

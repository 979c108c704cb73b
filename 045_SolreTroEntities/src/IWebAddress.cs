namespace SolreTro.Entities
{
    using SolreTro.DataTypes;
    using SolreTro.Project;

    /// <summary>
    /// A web address (URL) tied to an entity, deconflicted like the other entities.
    /// </summary>
    public interface IWebAddress : IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
    {
    }
}

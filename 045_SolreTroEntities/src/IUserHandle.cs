namespace SolreTro.Entities
{
    using SolreTro.DataTypes;
    using SolreTro.Project;

    /// <summary>
    /// A handle (user name) of a person or business on a service or site, deconflicted like the other entities.
    /// </summary>
    public interface IUserHandle : IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
    {
    }
}

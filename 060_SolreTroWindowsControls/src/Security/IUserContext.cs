using System;

namespace SolreTro.Security
{
    /// <summary>
    /// The signed-in user's context, resolved from the dependency container by the metadata
    /// editors; its enterprise id scopes the metadata list requests.
    /// </summary>
    public interface IUserContext
    {
        Guid EnterpriseId { get; }
    }

    /// <summary>
    /// Holds the enterprise of the signed-in user; the program registers one instance as
    /// <see cref="IUserContext"/> and sets the enterprise once it is known.
    /// </summary>
    public class UserContext : IUserContext
    {
        public Guid EnterpriseId { get; set; }
    }
}

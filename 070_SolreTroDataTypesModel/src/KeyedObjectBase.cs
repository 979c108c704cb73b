#nullable enable

using System.ComponentModel.DataAnnotations;

namespace SolreTro.DataTypes.Model;

/// <summary>
/// Base of every stored model object: a Guid key, the creation time and a soft-delete flag.
/// </summary>
public abstract class KeyedObjectBase : IKeyedObjectBase
{
    [Key]
    public virtual Guid Id { get; set; }

    public virtual bool IsDeleted { get; set; }

    public virtual DateTimeOffset CreatedDate { get; set; }

    public virtual string? CustomIconUri { get; set; }

    /// <summary>
    /// Gives a new object its own key and its creation time (UTC).
    /// </summary>
    public virtual void SetDefaults()
    {
        Id = Guid.NewGuid();
        CreatedDate = DateTimeOffset.UtcNow;
    }
}

using System;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Base of every view model that stands for a stored object: a Guid key, the creation time, a
    /// soft-delete flag and a custom icon. Each member is virtual so that a view model can raise
    /// change notifications when it is set.
    /// </summary>
    public abstract class KeyedObjectBase : IKeyedObjectBase
    {
        [Key]
        public virtual Guid Id { get; set; }

        public virtual bool IsDeleted { get; set; }

        public virtual DateTimeOffset CreatedDate { get; set; }

        public virtual string? CustomIconUri { get; set; }
    }
}

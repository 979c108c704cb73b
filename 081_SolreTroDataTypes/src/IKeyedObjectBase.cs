using System;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// Establishes the basic requirements for a keyable object. IKeyedObjectBase
    /// objects should have a Guid based ID, a createdDateTimeUtc field with
    /// a default of DateTime.UtcNow, and the possibility to be soft-deleted.
    /// </summary>
    public interface IKeyedObjectBase
    {
        /// <summary>
        /// Id is the primary key, so it must be unique and must not change after the record is
        /// saved.
        /// </summary>
        [Key]
        Guid Id
        {
            get;
         }

        /// <summary>
        /// Only a getter is declared, so soft deletion is set by the implementation and not through
        /// this interface.
        /// </summary>
        bool IsDeleted 
        {
            get;
        }

        DateTimeOffset CreatedDate
        {
            get;
        }

        string CustomIconUri
        {
            get;
            set;
        }

    }
}

/*
 * Declares a business: a keyed, user-creatable entity that shares the IPersonBusiness members and
 * deconfliction support, adding only an unchecked Tin string.
 */
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.Entities;
using SolreTro.Entities.Properties;

namespace SolreTro.Entities {
    #region IBusiness
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IBusiness : SolreTro.DataTypes.IKeyedObjectBase, IPersonBusiness, IEntity, IDeconflictionEntity, SolreTro.Project.IUserCreatable {

        string Tin {get; set;}
    }
    #endregion
}

/*
 * Declares a boat: a keyed, user-creatable entity that takes part in deconfliction and GPS
 * tracking, adding only a boat name and an Hid string.
 */
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.Entities;
using SolreTro.Entities.Properties;

namespace SolreTro.Entities {
    #region IBoat
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IBoat : SolreTro.DataTypes.IKeyedObjectBase, IEntity, IDeconflictionEntity, IGpsEntity, SolreTro.Project.IUserCreatable {

        string BoatName {get; set;}
        
        string Hid {get; set;}
    }
    #endregion
}

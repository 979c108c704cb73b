/*
 * Declares the single boolean, OnlyOneWayDeconfliction, that IAddress, IBoat and IBusiness inherit
 * on top of the keyed base.
 */
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.Entities;
using SolreTro.Entities.Properties;

namespace SolreTro.Entities {
    #region IDeconflictionEntity
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDeconflictionEntity : SolreTro.DataTypes.IKeyedObjectBase {

        bool OnlyOneWayDeconfliction {get; set;}
    }
    #endregion
}

#region
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;


using SolreTro.Globalization;
using SolreTro.Platform;
using SolreTro.Platform.Model;


#endregion

namespace SolreTro.Project.Model
{
    /// <summary>
    ///     Class documentation for the SolreTro.Project.Model.ActionItemPriority class.
    ///
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescriptionAttribute(ResourceName = "resource0E0D425DF78CCC6536AE9ED961DE85EDC15CCF01E0C9737E181FD3DED3597DC2", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName = "resource0E0D425DF78CCC6536AE9ED961DE85EDC15CCF01E0C9737E181FD3DED3597DC2", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
    [In8UIPluralNameAttribute(ResourceName = "resource7173B09D19BE1E31291773FC521BE7F637FB63A96666E99EE32AE788E0F6CC57", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
    [MetadataListSettings(
        CanAdd=false,
        CanUpdate=false,
        CanDelete=false
    )]
    public class ActionItemPriority 
        : MetadataItem, IActionItemPriority
    {
        /// <summary>
        ///     Create a new instance of the <see cref="ActionItemPriority"/> class with defaults initialized from
        /// [DefaultValue] attributes in the class.
        /// </summary>
        public static ActionItemPriority CreateWithDefaults()
        {
            var result = new ActionItemPriority();
            result.SetDefaults();
            return result;
        }

        /// <summary>
        ///     Set the default property values in an already existing class instance from the [DefaultValue] attributes in the
        /// class.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}

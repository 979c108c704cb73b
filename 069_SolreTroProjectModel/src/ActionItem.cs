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
using SolreTro.Documents;
using SolreTro.Platform.Model;


#endregion

namespace SolreTro.Project.Model
{
    /// <summary>
    ///     Class documentation for the SolreTro.Project.Model.ActionItem class.
    ///
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescriptionAttribute(ResourceName = "resource033C8918A228B4449E86E2E3240143BD3CE3E9FB9BDB4362CFF8365A7F337B2D", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName = "resource033C8918A228B4449E86E2E3240143BD3CE3E9FB9BDB4362CFF8365A7F337B2D", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
    [In8UIPluralNameAttribute(ResourceName = "resourceB0A79F5D3D13F6839946439734A2A68B6020C0290BF8D86F657CF1CAF53F1B0D", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
    public class ActionItem 
        : KeyedObjectBase, IActionItem
    {
        [In8UIPropertyLabelAttribute(ResourceName = "resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [Display(Name="resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", ShortName="resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", Description="resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", Prompt="resourceCDBF082540D40DAFD1E530896C9803F89C7ED349C9C413EDDAC3AB344BE5FB0C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        public virtual IUser AssignedToUser {
            get; set;
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [Display(Name="resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", ShortName="resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", Description="resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", Prompt="resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [EagerLoad]
        public virtual IFuzzyDateTimeOffset DateCompleted {
            get; set;
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resource0906DE1188E6218114184678C052788C5DC174BCD1463FA54B76C8F35E4ED43F", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource0906DE1188E6218114184678C052788C5DC174BCD1463FA54B76C8F35E4ED43F", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource0906DE1188E6218114184678C052788C5DC174BCD1463FA54B76C8F35E4ED43F", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceC9524D5D8889AEA07A8061CB67FDC1A02A40EF4E9745721259446380ABC65209", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [Display(Name="resource0906DE1188E6218114184678C052788C5DC174BCD1463FA54B76C8F35E4ED43F", ShortName="resource0906DE1188E6218114184678C052788C5DC174BCD1463FA54B76C8F35E4ED43F", Description="resource0906DE1188E6218114184678C052788C5DC174BCD1463FA54B76C8F35E4ED43F", Prompt="resourceC9524D5D8889AEA07A8061CB67FDC1A02A40EF4E9745721259446380ABC65209", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [EagerLoad]
        public virtual IFuzzyDateTimeOffset DateDue {
            get; set;
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [Display(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        public string Description {
            get; set;
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [Display(Name="resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", ShortName="resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", Description="resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", Prompt="resource9936BDA16991CDC7BEA3B1FF80D5DF39193FB1FCEB507942197F3CC84FED2FE1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        public virtual IDocumentPageAnnotationBase DocumentPageAnnotationBase {
            get; set;
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resource6F64B16CA30BF216C2094601358B562C9A2A2CC581E2B1581D568C530915664E", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resourceB8985E8D6C98E245CE88DD3EDDDEEB0D937DD182B0B5C9D9E56CB31989B0D47F", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource6F64B16CA30BF216C2094601358B562C9A2A2CC581E2B1581D568C530915664E", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource089B8303B001F7F3A571D9C647DB58BE2A15027970753E8EF93704013D7B27FC", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [Display(Name="resource6F64B16CA30BF216C2094601358B562C9A2A2CC581E2B1581D568C530915664E", ShortName="resourceB8985E8D6C98E245CE88DD3EDDDEEB0D937DD182B0B5C9D9E56CB31989B0D47F", Description="resource6F64B16CA30BF216C2094601358B562C9A2A2CC581E2B1581D568C530915664E", Prompt="resource089B8303B001F7F3A571D9C647DB58BE2A15027970753E8EF93704013D7B27FC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        public decimal PercentageComplete {
            get; set;
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resourceC4DB13FAFE5D75D903A76538E01558562FFCBE341718E2952E65F337303BA9E9", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [Display(Name="resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC", ShortName="resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC", Description="resourceD60DBBA079223254D4C49C230A515BC107A997E69F811365DA2387F8557B9CEC", Prompt="resourceC4DB13FAFE5D75D903A76538E01558562FFCBE341718E2952E65F337303BA9E9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [EagerLoad]
        public virtual IActionItemPriority Priority {
            get; set;
        }

        [In8UIPropertyLabelAttribute(ResourceName = "resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName = "resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = "resource38F45D68AD83CE45B01AC560BEAA4CE0ED85841A7AC4907AC70E161C3A4EC770", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        [Display(Name="resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1", ShortName="resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1", Description="resource22A970D2E5B1CC233E462BE7C7B64E135A275BB09D83D87683BF4236C43113A1", Prompt="resource38F45D68AD83CE45B01AC560BEAA4CE0ED85841A7AC4907AC70E161C3A4EC770", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Project.Model.Properties.Strings))]
        public bool Completed {
            get; set;
        }

        /// <summary>
        ///     Create a new instance of the <see cref="ActionItem"/> class with defaults initialized from [DefaultValue]
        /// attributes in the class.
        /// </summary>
        public static ActionItem CreateWithDefaults()
        {
            var result = new ActionItem();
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
            DateCompleted = global::SolreTro.DataTypes.Model.FuzzyDateTimeOffset.CreateWithDefaults();
            DateCompleted.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.None;
            DateDue = global::SolreTro.DataTypes.Model.FuzzyDateTimeOffset.CreateWithDefaults();
            DateDue.DateQualifier = SolreTro.DataTypes.FuzzyDateTimeOffsetQualifier.None;
        }
    }
}

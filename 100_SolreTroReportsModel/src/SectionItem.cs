using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;

namespace SolreTro.Reports.Model
{
    /// <summary>
    /// SectionItem object
    /// </summary>

    #region Annotations
    [In8UIClassDescription(ResourceName = "resource5C940DB1E8FEA8E3E20D37D5D7AB6C0FD64888DDFFE930928C9F139213C812C1", ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resource5C940DB1E8FEA8E3E20D37D5D7AB6C0FD64888DDFFE930928C9F139213C812C1", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource6791EEFCDC6BC0C08BE0F4677F67C85E7EAB632119B879C4F73C3E98AC0BA06A", ResourceType = typeof(Properties.Strings))]
    #endregion

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SectionItem : KeyedObjectBase, ISectionItem
    { 

        #region Description
        /// <summary>
        /// Gets or sets the Description.
        /// </summary>

        #region Annotations
        [In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        public string Description { get; set; }
        #endregion

        #region ReportSectionItems
        /// <summary>
        /// Gets or sets the ReportSectionItems.
        /// </summary>

        #region Annotations
        [In8UIPropertyLabel(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(Model.Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(Model.Properties.Strings))]
        [Display(Name = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ShortName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Description = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Prompt = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Model.Properties.Strings))]
        #endregion
        [SolreTro.Annotations.Attributes.Association("ReportSectionItem", null, null)]
        public virtual ICollection<IReportSectionItem> ReportSectionItems { get; set; }
        #endregion

        #region Instance builder
        /// <summary>
        /// Create a new instance with the defaults set
        /// </summary>
        public static SectionItem CreateWithDefaults()
        {
            SectionItem instance = new SectionItem();
            instance.SetDefaults();
            return instance;

        }
        #endregion

        #region SetDefaults
        /// <summary>
        /// Sets the default values to be used when a new instance is created
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.ReportSectionItems = new Collection<IReportSectionItem>();
        }
        #endregion

    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Model;
using SolreTro.Reports.Model.Properties;
namespace SolreTro.Reports.Model
{
    // Class ReportSectionDetail
    [In8UIClassDescriptionAttribute(ResourceName = @"resourceF7E45E9EA74311575EBC05D446DEA6D5329B658DF179FCCA9808A1EC60ADD543", ResourceType = typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName = @"resourceF7E45E9EA74311575EBC05D446DEA6D5329B658DF179FCCA9808A1EC60ADD543", ResourceType = typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName = @"resourceDFA245D9452D4720740A27EE2D7E93B9F9548B6153CFBA18F73F080141387990", ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportSectionDetail :KeyedObjectBase, IReportSectionDetail {
        
        
        // Property CanMove
        [Required()]
        [In8UIRequiredAttribute()]
        [In8UIPropertyLabelAttribute(ResourceName = @"resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = @"resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = @"resource5341C85073767E7EFEC18743A76266ABD860BF17F80991F9148B96F83BB3910B", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = @"resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186", ResourceType = typeof(Strings))]
        [Display(Name=@"resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", ShortName=@"resource3371F8C67F3454941A560D8478A87B28F5FA069FDA19879C4C5472606972A7FD", Description=@"resource5341C85073767E7EFEC18743A76266ABD860BF17F80991F9148B96F83BB3910B", Prompt=@"resource8BCC029EE058874814E03A4C2D3EEC226B77FA1955067B3C62F0A6FBF38C9186", GroupName=@"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        public bool CanMove
        {
            get;
            set;
        }
        
        // Property Hide
        [Required()]
        [In8UIRequiredAttribute()]
        [In8UIPropertyLabelAttribute(ResourceName = @"resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = @"resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = @"resource37B8D5F2EF7250E5380F020E13CBADD809A3801F3E1B917BE3AD6BD984C2D2A8", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = @"resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E", ResourceType = typeof(Strings))]
        [Display(Name=@"resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", ShortName=@"resourceAC20A57BFDE0BBC40BFE70895EB1CFACC944AAFF06CA784053623C569B3E1B3D", Description=@"resource37B8D5F2EF7250E5380F020E13CBADD809A3801F3E1B917BE3AD6BD984C2D2A8", Prompt=@"resourceBF58E46F3099A3E8D8ACA911EE40C28A11DB014D9CEA1DB4D73DFDF50E5A330E", GroupName=@"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        public bool Hide
        {
            get;
            set;
        }
        
        // Property Order
        [Required()]
        [In8UIRequiredAttribute()]
        [In8UIPropertyLabelAttribute(ResourceName = @"resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = @"resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = @"resource755BDC0646326C67704027B7AA768A555F2D08DA5D3A8E40BE61211C81DD44FC", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = @"resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE", ResourceType = typeof(Strings))]
        [Display(Name=@"resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", ShortName=@"resource6BE090825C9971035AEE21D9AC0FC9C32F279B921E956026460E4CC1EB611DD6", Description=@"resource755BDC0646326C67704027B7AA768A555F2D08DA5D3A8E40BE61211C81DD44FC", Prompt=@"resourceB2DDB2807522DACB1FCDB54BD4A864E3B73C82068B4D967D1FF28248E69DAAEE", GroupName=@"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        public int Order
        {
            get;
            set;
        }
        
        // Property ReportSectionItem
        [In8UIPropertyLabelAttribute(ResourceName = @"resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = @"resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = @"resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = @"resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(Strings))]
        [Display(Name=@"resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ShortName=@"resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Description=@"resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Prompt=@"resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", GroupName=@"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association(@"ReportSectionDetail", null, null, IsForeignKey=true)]
        public virtual IReportSectionItem ReportSectionItem
        {
            get;
            set;
        }
        
        // Property ReportSectionParent
        [In8UIPropertyLabelAttribute(ResourceName = @"resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = @"resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = @"resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = @"resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(Strings))]
        [Display(Name=@"resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ShortName=@"resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", Description=@"resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", Prompt=@"resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", GroupName=@"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association(@"ReportSectionDetail", null, null, IsForeignKey=true)]
        public virtual IReportSection ReportSectionParent
        {
            get;
            set;
        }
        
        // Constructor
        public ReportSectionDetail() {
        }
        
        // Creator
        public static ReportSectionDetail CreateWithDefaults() {
            ReportSectionDetail instance = new ReportSectionDetail();
            instance.SetDefaults();
            return instance;
        }
        
        // SetDefaults
        public override void SetDefaults() {
            base.SetDefaults();
        }
    }
}

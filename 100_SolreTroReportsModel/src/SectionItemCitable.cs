using SolreTro.Annotations.Attributes;

namespace SolreTro.Reports.Model;

[In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource416EED18F25EDD8456308D3D3AF3D4110ECB0CD507E9CF0AB09075D84CAF316E")]
[In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = "resource416EED18F25EDD8456308D3D3AF3D4110ECB0CD507E9CF0AB09075D84CAF316E")]
[In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = "resource9809537DA93F55B1AF323673C5B91CFD5914751A63B8819F2BA1647ABEF662C5")]
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class SectionItemCitable : SectionItem, ISectionItemCitable, SolreTro.DataTypes.IKeyedObjectBase, ISectionItem
{
    [Association("ReportSectionItem", null, null)]
    [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230")]
    [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230")]
    [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230")]
    [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230")]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ShortName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Description = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Prompt = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
    public override System.Collections.Generic.ICollection<IReportSectionItem> ReportSectionItems { get; set; }

    [Association("CitableItem", null, null)]
    [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA")]
    [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA")]
    [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA")]
    [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA")]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", ShortName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", Description = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", Prompt = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
    public virtual System.Collections.Generic.ICollection<SolreTro.Documents.ICitableItem> CitableItems { get; set; }

    public static SectionItemCitable CreateWithDefaults()
    {
        var result = new SectionItemCitable();
        result.SetDefaults();
        return result;
    }

    public override void SetDefaults()
    {
        base.SetDefaults();
        this.ReportSectionItems = new System.Collections.ObjectModel.Collection<IReportSectionItem>();
        this.CitableItems = new System.Collections.ObjectModel.Collection<SolreTro.Documents.ICitableItem>();
    }
}

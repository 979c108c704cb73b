using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    // Class ReportSectionItem
    [In8UIClassDescriptionAttribute(ResourceName = @"resourceE9FA0B0F793DAEEBFB6040C56C5764EA245F7C375ACF5FDAC7C1673B3A5CF6C7", ResourceType = typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName = @"resourceE9FA0B0F793DAEEBFB6040C56C5764EA245F7C375ACF5FDAC7C1673B3A5CF6C7", ResourceType = typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName = @"resource2A70083C1764DA823CD4D457E158908509810390F7C3D64D3F3D0C8A8D8C3D7D", ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportSectionItem :KeyedObjectBase, IReportSectionItem {
        
        
        // Property Format
        [In8UIPropertyLabelAttribute(ResourceName = @"resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = @"resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = @"resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = @"resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", ResourceType = typeof(Strings))]
        [Display(Name=@"resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", ShortName=@"resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", Description=@"resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", Prompt=@"resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", GroupName=@"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        public string Format
        {
            get;
            set;
        }
        
        // Property KeyedObject
        [In8UIPropertyLabelAttribute(ResourceName = @"resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = @"resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = @"resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = @"resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", ResourceType = typeof(Strings))]
        [Display(Name=@"resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", ShortName=@"resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", Description=@"resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", Prompt=@"resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", GroupName=@"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        public virtual IKeyedObjectBase KeyedObject
        {
            get;
            set;
        }
        
        // Property ReportSectionDetails
        [In8UIPropertyLabelAttribute(ResourceName = @"resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = @"resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = @"resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = @"resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(Strings))]
        [Display(Name=@"resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ShortName=@"resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", Description=@"resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", Prompt=@"resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", GroupName=@"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association(@"ReportSectionDetail", null, null)]
        public virtual ICollection<IReportSectionDetail> ReportSectionDetails
        {
            get;
            set;
        }
        
        // Property SectionItems
        [In8UIPropertyLabelAttribute(ResourceName = @"resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = @"resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ResourceType = typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName = @"resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName = @"resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ResourceType = typeof(Strings))]
        [Display(Name=@"resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ShortName=@"resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", Description=@"resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", Prompt=@"resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", GroupName=@"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association(@"SectionItem", null, null)]
        public virtual ICollection<ISectionItem> SectionItems
        {
            get;
            set;
        }
        
        // Constructor
        public ReportSectionItem() {
        }
        
        // Creator
        public static ReportSectionItem CreateWithDefaults() {
            ReportSectionItem instance = new ReportSectionItem();
            instance.SetDefaults();
            return instance;
        }
        
        // SetDefaults
        public override void SetDefaults() {
            base.SetDefaults();
            ReportSectionDetails = new Collection<IReportSectionDetail>();
            SectionItems = new Collection<ISectionItem>();
        }
    }
}

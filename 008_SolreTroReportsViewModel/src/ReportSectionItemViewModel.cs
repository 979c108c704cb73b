using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Reports.ViewModel.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Reports.ViewModel
{
    [In8UIClassDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resourceE9FA0B0F793DAEEBFB6040C56C5764EA245F7C375ACF5FDAC7C1673B3A5CF6C7")]
    [In8UISingularNameAttribute(ResourceType = typeof(Strings), ResourceName = "resourceE9FA0B0F793DAEEBFB6040C56C5764EA245F7C375ACF5FDAC7C1673B3A5CF6C7")]
    [In8UIPluralNameAttribute(ResourceType = typeof(Strings), ResourceName = "resource2A70083C1764DA823CD4D457E158908509810390F7C3D64D3F3D0C8A8D8C3D7D")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportSectionItemViewModel : ViewModelBase, IReportSectionItem , IKeyedObjectBase
    {
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30")]
        [DisplayAttribute(ResourceType = typeof(Strings), Name = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", ShortName = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Description = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", Prompt = "resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisibleAttribute]
        [BrowsableAttribute(false)]
        [In8UICasingAttribute]
        [ReadOnlyAttribute(true)]
        public override string DetailDescription => string.Empty;

        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926")]
        [DisplayAttribute(ResourceType = typeof(Strings), Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisibleAttribute]
        [BrowsableAttribute(false)]
        [In8UICasingAttribute]
        [ReadOnlyAttribute(true)]
        public override string DisplayDescription => string.Empty;

        private string format;
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2")]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2")]
        [DisplayAttribute(ResourceType = typeof(Strings), Name = "resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", ShortName = "resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", Description = "resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", Prompt = "resource2F343666AAA88C44430B12E6AB8A29591A069DE76541125E83FF1B5ACC367BF2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisibleAttribute]
        [BrowsableAttribute(false)]
        [In8UICasing]
        public virtual string Format
        {
            get { return this.format; }
            set { this.ChangeProperty(ref this.format, value, nameof(Format)); }
        }

        private IKeyedObjectBase keyedObject;
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4")]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4")]
        [DisplayAttribute(ResourceType = typeof(Strings), Name = "resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", ShortName = "resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", Description = "resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", Prompt = "resource8373E8CBF5BCC5660CF5F1A3E4EC53F8EF1B938A6B143BDB61C2F8391BFD0BA4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisibleAttribute]
        [BrowsableAttribute(false)]
        [LinkProperty("KeyedObjectLink")]
        public virtual IKeyedObjectBase KeyedObject
        {
            get { return this.keyedObject; }
            set { this.ChangeProperty(ref this.keyedObject, value, nameof(KeyedObject)); }
        }
        public virtual Link KeyedObjectLink { get; set; }

        private ICollection<IReportSectionDetail> reportSectionDetails;
        [AssociationAttribute("ReportSectionDetail", null, null)]
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5")]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5")]
        [DisplayAttribute(ResourceType = typeof(Strings), Name = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ShortName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", Description = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", Prompt = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisibleAttribute]
        [BrowsableAttribute(false)]
        [LinkProperty("ReportSectionDetailLinks")]
        public virtual ICollection<IReportSectionDetail> ReportSectionDetails
        {
            get { return this.reportSectionDetails; }
            set { this.ChangeProperty(ref this.reportSectionDetails, value, nameof(ReportSectionDetails)); }
        }

        [SourceProperty("ReportSectionDetails")]
        public virtual Links ReportSectionDetailLinks { get; set; }

        private ICollection<ISectionItem> sectionItems;
        [AssociationAttribute("SectionItem", null, null)]
        [In8UIPropertyLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303")]
        [In8UIColumnLabelAttribute(ResourceType = typeof(Strings), ResourceName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303")]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Strings), ResourceName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303")]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Strings), ResourceName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303")]
        [DisplayAttribute(ResourceType = typeof(Strings), Name = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ShortName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", Description = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", Prompt = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        [In8UIVisibleAttribute]
        [BrowsableAttribute(false)]
        [LinkProperty("SectionItemLinks")]
        public virtual ICollection<ISectionItem> SectionItems
        {
            get { return this.sectionItems; }
            set { this.ChangeProperty(ref this.sectionItems, value, nameof(SectionItems)); }
        }

        [SourceProperty("SectionItems")]
        public virtual Links SectionItemLinks { get; set; }

        public static ReportSectionItemViewModel CreateWithDefaults()
        {
            var instance = new ReportSectionItemViewModel();
            try
            {
                instance.IsLoading = true;
                instance.SetDefaults();
                return instance;
            }
            finally
            {
                instance.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();

            this.ReportSectionDetails = new ObservableCollection<IReportSectionDetail>();
            this.SectionItems = new ObservableCollection<ISectionItem>();
        }
    }
}

namespace SolreTro.Reports.Model
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using SolreTro.Annotations;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Model;
    using SolreTro.Documents;
    using SolreTro.Documents.Model;
    using SolreTro.Platform;
    using System.ComponentModel.DataAnnotations;
    using Strings = Model.Properties.Strings;
    
    ///<summary>
    /// A report attachment is a way to incorporate external documentation material in a report.
    ///</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = @"resource1D8031CC14C3587B52F77159F4ED4F83DDB58F788DF6791E41330111470D66F1")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = @"resource1D8031CC14C3587B52F77159F4ED4F83DDB58F788DF6791E41330111470D66F1")]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = @"resource384403AC4D3312ABE5609212FCF38A9DD92591640263F48A0FB46A5BECD9F25A")]
    public class ReportAttachment : CitableItem, IReportAttachment, IKeyedObjectBase, ICitableItem
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the name of this attachment
        /// </summary>
        [In8UIRequired] 
		[Required] 
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resource6CDA5C55872342D85EDC92CD44AEEBEA4F9BDC2C19171EF4144F4A08A17DDBD7")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737")]			
		[Display(Name = @"resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = @"resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = @"resource6CDA5C55872342D85EDC92CD44AEEBEA4F9BDC2C19171EF4144F4A08A17DDBD7", Prompt = @"resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        public string  Name   { get ; set; }

        /// <summary>
        /// Gets or sets the relationship between an attachment and a report
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698")]			
		[Display(Name = @"resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ShortName = @"resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", Description = @"resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", Prompt = @"resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association("Report", null, null)]
        public virtual ICollection<IReport> Reports { get; set; }

        /// <summary>
        /// Gets or sets the items cited in an attachment
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016")]			
		[Display(Name = @"resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016", ShortName = @"resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016", Description = @"resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016", Prompt = @"resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association("ItemsCitedInAttachment", null, null)]
        public virtual ICollection<ICitableItem>  ItemsCitedInAttachments { get; set; }

        /// <summary>
        /// Gets or sets the relationship between Citable Items and Reports
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = @"resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = @"resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = @"resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = @"resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80")]			
		[Display(Name = @"resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80", ShortName = @"resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80", Description = @"resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80", Prompt = @"resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80" , GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1" , ResourceType = typeof(Strings))]
        [SolreTro.Annotations.Attributes.Association("SectionItemCitable", null, null)]
        public virtual ICollection<ISectionItemCitable>  SectionItemCitables { get; set; }

        /// <summary>
        /// Creates a new instance with default values set
        /// </summary>
        public static ReportAttachment CreateWithDefaults()
        {
            var result = new ReportAttachment();
            result.SetDefaults();
            return result;
        }

        /// <summary>
        /// Set Default values for semantic types
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            Reports = new System.Collections.ObjectModel.Collection<IReport>();
            ItemsCitedInAttachments = new System.Collections.ObjectModel.Collection<ICitableItem>();
            SectionItemCitables = new System.Collections.ObjectModel.Collection<ISectionItemCitable>();
        }
        #endregion
    }
}

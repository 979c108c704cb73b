namespace SolreTro.Reports.ViewModel
{
    using System;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Documents;
    using SolreTro.Documents.ViewModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.ObjectModel;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    /// <summary>
    /// Auto generated ViewModel class for
    /// Database Object ReportAttachment (IReportAttachment Interface).
    /// </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIClassDescription(ResourceName = nameof(Properties.Strings.resource1D8031CC14C3587B52F77159F4ED4F83DDB58F788DF6791E41330111470D66F1), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.resource1D8031CC14C3587B52F77159F4ED4F83DDB58F788DF6791E41330111470D66F1), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.resource384403AC4D3312ABE5609212FCF38A9DD92591640263F48A0FB46A5BECD9F25A), ResourceType = typeof(Properties.Strings))]
	public class ReportAttachmentViewModel : CitableItemViewModel, IReportAttachment
	{
		private string name;
		private ICollection<IReport> reports;
		private ICollection<ICitableItem> itemsCitedInAttachments;
		private ICollection<ISectionItemCitable> sectionItemCitables;

		// Properties
		/// <summary>
        /// Model property ReportAttachment.DetailDescription ( Computed Property): Returns Description.
        /// </summary>
        [DependentProperty(nameof(Description))]
		[Display(Name = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ShortName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Description = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), Prompt = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),  ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible, Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.Normal)]
		[ReadOnly(isReadOnly: true)]
		public override string DetailDescription { get => Description; }

		/// <summary>
        /// Model property ReportAttachment.DisplayDescription ( Computed Property): Returns Name.
        /// </summary>
        [DependentProperty(nameof(Name))]
		[Display(Name = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ShortName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Description = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), Prompt = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),  ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible, Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.Normal)]
		[ReadOnly(isReadOnly: true)]
		public override string DisplayDescription { get => Name; }

		/// <summary>
        /// Model property ReportAttachment.ItemCiteOrder ( Computed Property): Returns 1.
        /// </summary>
        [Display(Name = nameof(Properties.Strings.resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5), ShortName = nameof(Properties.Strings.resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5), Description = nameof(Properties.Strings.resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5), Prompt = nameof(Properties.Strings.resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),  ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceD68D01416DD29BC97A308E857B9E615ABD8F0E18AD38BBB2CACE129EF8D34CA5), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible, Browsable(false)]
		[ReadOnly(isReadOnly: true)]
		public override int ItemCiteOrder { get => 1; }

		/// <summary>
        /// Model property ReportAttachment.ItemCiteType ( Computed Property): Returns the localized type name.
        /// </summary>
        [Display(Name = nameof(Properties.Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), ShortName = nameof(Properties.Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), Description = nameof(Properties.Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), Prompt = nameof(Properties.Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),  ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible, Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.Normal)]
		[ReadOnly(isReadOnly: true)]
		public override string ItemCiteType { get => Properties.Strings.resource040D2B3689DD1D4C9661E938F4633914F2C0AA0A1FBC3BC0047F554C0B16FD20; }

		/// <summary>
        /// Model property ReportAttachment.Name.
        /// </summary>
        [Display(Name = nameof(Properties.Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), ShortName = nameof(Properties.Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), Description = nameof(Properties.Strings.resource6CDA5C55872342D85EDC92CD44AEEBEA4F9BDC2C19171EF4144F4A08A17DDBD7), Prompt = nameof(Properties.Strings.resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIRequired, Required]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource6CDA5C55872342D85EDC92CD44AEEBEA4F9BDC2C19171EF4144F4A08A17DDBD7), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource80CCD89CD4C287F3CA9F3693982E8034544FEFEBA563C974F93482158E8F0737), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible, Browsable(false)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.MainList, Sequence = 1)]
		[In8UICasing(CasingType = StringCasingType.Normal)]
		public virtual string Name
		{
			get => name;
			set => ChangeProperty(ref name, value, nameof(Name));
		}

		/// <summary>
        /// Model property ReportAttachment.Reports ( Association): Association to zero or more Report.
        /// </summary>
        [Association("Report", null, null)]
		[Display(Name = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ShortName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), Description = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), Prompt = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),  ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible, Browsable(false)]
		[LinkProperty(nameof(ReportLinks))]
		public virtual ICollection<IReport> Reports
		{
			get => reports;
			set => ChangeProperty(ref reports, value, nameof(Reports));
		}

		/// <summary>
        /// Model property ReportAttachment.ReportLinks
        /// </summary>
        [SourceProperty(nameof(Reports))]
		public virtual Links ReportLinks { get; set; }

		/// <summary>
        /// Model property ReportAttachment.ItemsCitedInAttachments ( Association): Association to zero or more cited items.
        /// </summary>
        [Association("ItemsCitedInAttachment", null, null)]
		[Display(Name = nameof(Properties.Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), ShortName = nameof(Properties.Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), Description = nameof(Properties.Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), Prompt = nameof(Properties.Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),  ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible, Browsable(false)]
		[LinkProperty(nameof(ItemsCitedInAttachmentLinks))]
		public virtual ICollection<ICitableItem> ItemsCitedInAttachments
		{
			get => itemsCitedInAttachments;
			set => ChangeProperty(ref itemsCitedInAttachments, value, nameof(ItemsCitedInAttachments));
		}

		/// <summary>
        /// Model property ReportAttachment.ItemsCitedInAttachmentLinks
        /// </summary>
        [SourceProperty(nameof(ItemsCitedInAttachments))]
		public virtual Links ItemsCitedInAttachmentLinks { get; set; }

		/// <summary>
        /// Model property ReportAttachment.SectionItemCitables ( Association): Association to zero or more SectionItemCitable.
        /// </summary>
        [Association("SectionItemCitable", null, null)]
		[Display(Name = nameof(Properties.Strings.resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80), ShortName = nameof(Properties.Strings.resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80), Description = nameof(Properties.Strings.resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80), Prompt = nameof(Properties.Strings.resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),  ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceD9F5FDEC444BB9E9EE1E321ABC63668F4C21CAC762C0EE663B64447C8F0FEE80), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible, Browsable(false)]
		[LinkProperty(nameof(SectionItemCitableLinks))]
		public virtual ICollection<ISectionItemCitable> SectionItemCitables
		{
			get => sectionItemCitables;
			set => ChangeProperty(ref sectionItemCitables, value, nameof(SectionItemCitables));
		}

		/// <summary>
        /// Model property ReportAttachment.SectionItemCitableLinks
        /// </summary>
        [SourceProperty(nameof(SectionItemCitables))]
		public virtual Links SectionItemCitableLinks { get; set; }

		/// <summary>
		/// Create with sensible defaults.
		/// </summary>
		public static ReportAttachmentViewModel CreateWithDefaults()
		{
			ReportAttachmentViewModel viewModel = new();
			try
			{
				viewModel.IsLoading = true;
				viewModel.SetDefaults();
				return viewModel;
			}
			finally
			{
				viewModel.IsLoading = false;
			}
		}

		/// <summary>
		/// Set Default Values to all this class properties, collections and children.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();

			Reports = new ObservableCollection<IReport>();
			ItemsCitedInAttachments = new ObservableCollection<ICitableItem>();
			SectionItemCitables = new ObservableCollection<ISectionItemCitable>();
		}

		/// <summary>
        /// Check changed properties to trigger actions and set interdependencies
        /// </summary>
        /// <param name="propertyName"></param>
        protected override void OnPropertyChanged(string propertyName)
		{
		    base.OnPropertyChanged(propertyName);

		    switch (propertyName)
		    {
                case nameof(Description):
					RaisePropertyChanged(nameof(DetailDescription));
		            break;
                case nameof(Name):
					RaisePropertyChanged(nameof(DisplayDescription));
		            break;
            }
		}
    }
}

using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.Locations;
using SolreTro.Reports.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategory(CategoryName = "Investigation Summary Report")]
	[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resourceFE656E555F580BF89696A8ECCE01DA6B0B69DC80C9C2F0289D6F43942CDEDC98")]
	[In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resourceFE656E555F580BF89696A8ECCE01DA6B0B69DC80C9C2F0289D6F43942CDEDC98")]
	[In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource89038AF0336A89CD85DB6E55F746986D1562AE9C884DD418AA34E59DD77BE75F")]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationSummaryReportViewModel : ReportViewModel, SolreTro.DataTypes.IKeyedObjectBase, Project.IUserCreatable
	{
		private FormViewModel form;
		private ICollection<InvestigationSummaryReportSubjectViewModel> investigationSummaryReportSubjects;
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
		[DependentProperty("Title")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[Display(
			Name			=	"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
			ShortName		=	"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
			Description		=	"resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
			Prompt			=	"resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
			GroupName		=	"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType	=	typeof(Strings))]
		[In8UICasing(CasingType = StringCasingType.Sentence)]
		[ReadOnly(true)]
		public override string							DisplayDescription
		{
			get
			{
				return this.Title;
			}
		}
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[Display(
			Name			=	"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
			ShortName		=	"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
			Description		=	"resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
			Prompt			=	"resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
			GroupName		=	"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType	=	typeof(Strings))]
		[In8UICasing(CasingType = StringCasingType.Sentence)]
		[ReadOnly(true)]
		public override string							DetailDescription
		{
			get
			{
				return string.Empty;
			}
		}
		[Association("Form", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C")]
		[Display(
			Name			=	"resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C",
			ShortName		=	"resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C",
			Description		=	"resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C",
			Prompt			=	"resource2E0E960AB3204127B1DCE399C9984C81F52A79F4D85CB0C3AFDDCFCFE8A2B48C",
			GroupName		=	"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType	=	typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FormLink")]
		public virtual FormViewModel						Form
		{
			get
			{
				return this.form;
			}
			set
			{
				this.ChangeProperty(ref this.form, value);
			}
		}
		[SourceProperty("Form")]
		public virtual Link									FormLink
		{
			get;
			set;
		}
		[Association("InvestigationSummaryReportSubject", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B")]
		[Relationship(
			RelationshipTypesLocked	=	true,
			RelationshipTypeObject1	=	RelationshipType.One,
			RelationshipTypeObject2	=	RelationshipType.Many)]
		[Display(
			Name			=	"resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B",
			ShortName		=	"resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B",
			Description		=	"resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B",
			Prompt			=	"resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B",
			GroupName		=	"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType	=	typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationSummaryReportSubjectLinks")]
		public virtual ICollection<InvestigationSummaryReportSubjectViewModel>	InvestigationSummaryReportSubjects
		{
			get
			{
				return this.investigationSummaryReportSubjects;
			}
			set
			{
				this.ChangeProperty(ref this.investigationSummaryReportSubjects, value);
			}
		}
		[SourceProperty("InvestigationSummaryReportSubjects")]
		public virtual Links									InvestigationSummaryReportSubjectLinks
		{
			get;
			set;
		}
		public static InvestigationSummaryReportViewModel CreateWithDefaults()
		{
			InvestigationSummaryReportViewModel result = new InvestigationSummaryReportViewModel();
			try { result.IsLoading = true; result.SetDefaults(); return result; } finally { result.IsLoading = false; }
		}
		public override void							SetDefaults()
		{
			base.SetDefaults();
			this.InvestigationSummaryReportSubjects = new System.Collections.ObjectModel.ObservableCollection<InvestigationSummaryReportSubjectViewModel>();
		}
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "Title")
			{
				this.RaisePropertyChanged("DisplayDescription");
			}
		}
	}
}

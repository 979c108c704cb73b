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

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategory(CategoryName = "Investigation")]
	[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = "resource4E470083FFE98908D6392E4F074CF0E773170E66D19C6572267D9D2DC8829CED")]
	[In8UISingularName(ResourceType = typeof(Strings), ResourceName = "resource4E470083FFE98908D6392E4F074CF0E773170E66D19C6572267D9D2DC8829CED")]
	[In8UIPluralName(ResourceType = typeof(Strings), ResourceName = "resource77F06EA23301D777B033EC5F5306E655DA87755074AF0227AFBC42F55ECB016F")]
	[MetadataListSettings(
		CanAdd		=	false,
		CanUpdate	=	false,
		CanDelete	=	false)]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InvestigationTypeViewModel : MetadataItemViewModel
	{
		private string description;
		private ICollection<InvestigationProjectViewModel> investigationProjects;
		[In8UIRequired]
		[global::System.ComponentModel.DataAnnotations.Required]
		[In8UIStringLengthValidation(150)]
		[global::System.ComponentModel.DataAnnotations.StringLength(150)]
		[SpellCheck()]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resource19E7D4B693E1244B3CA75A5359ABA8DF26ED71FE470323918168DD3DFED97F7C")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource44F9D545CD0E4A4B4BCD0419FFB13415D0647A5A9CBDB16AD791C1389DCA1362")]
		[Display(
			Name			=	"resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE",
			ShortName		=	"resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE",
			Description		=	"resource19E7D4B693E1244B3CA75A5359ABA8DF26ED71FE470323918168DD3DFED97F7C",
			Prompt			=	"resource44F9D545CD0E4A4B4BCD0419FFB13415D0647A5A9CBDB16AD791C1389DCA1362",
			GroupName		=	"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType	=	typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.Column, Sequence = 1)]
		[In8UICasing(CasingType = StringCasingType.Sentence)]
		public override string									Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.ChangeProperty(ref this.description, value);
			}
		}
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
		[DependentProperty("Description")]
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
		public override string									DisplayDescription
		{
			get
			{
				return this.Description;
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
		public override string									DetailDescription
		{
			get
			{
				return string.Empty;
			}
		}
		[Association("InvestigationProject", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = "resource21476F00FDCFAB750C7EB576A422847C41DD165AF30B053CC98D61D16148A607")]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = "resource21476F00FDCFAB750C7EB576A422847C41DD165AF30B053CC98D61D16148A607")]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = "resourceDBECB7A8091DA9848CE9A53143C2C96B92E4904C694EC2BD1CDF4E1231685CFD")]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = "resourceE2F0FF7DDDDDABD79B1B19E230A13D76137DF21AD1F3AE67179617D5358825E4")]
		[Display(
			Name			=	"resource21476F00FDCFAB750C7EB576A422847C41DD165AF30B053CC98D61D16148A607",
			ShortName		=	"resource21476F00FDCFAB750C7EB576A422847C41DD165AF30B053CC98D61D16148A607",
			Description		=	"resourceDBECB7A8091DA9848CE9A53143C2C96B92E4904C694EC2BD1CDF4E1231685CFD",
			Prompt			=	"resourceE2F0FF7DDDDDABD79B1B19E230A13D76137DF21AD1F3AE67179617D5358825E4",
			GroupName		=	"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType	=	typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationProjectLinks")]
		public virtual ICollection<InvestigationProjectViewModel>	InvestigationProjects
		{
			get
			{
				return this.investigationProjects;
			}
			set
			{
				this.ChangeProperty(ref this.investigationProjects, value);
			}
		}
		[SourceProperty("InvestigationProjects")]
		public virtual Links										InvestigationProjectLinks
		{
			get;
			set;
		}
		public static InvestigationTypeViewModel		CreateWithDefaults()
		{
			InvestigationTypeViewModel result = new InvestigationTypeViewModel();
			try { result.IsLoading = true; result.SetDefaults(); return result; } finally { result.IsLoading = false; }
		}
		public override void							SetDefaults()
		{
			base.SetDefaults();
			this.InvestigationProjects = new System.Collections.ObjectModel.ObservableCollection<InvestigationProjectViewModel>();
		}
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "Description")
			{
				this.RaisePropertyChanged("DisplayDescription");
			}
		}
	}
}

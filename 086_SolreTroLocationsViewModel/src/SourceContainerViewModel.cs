using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Annotations.Attributes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

using SolreTro.Locations.ViewModel.Properties;
using SolreTro.Platform.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Project;
using SolreTro.Entities;
using SolreTro.Documents;

using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Locations.ViewModel
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[SearchCategory(CategoryName = "Source Container")]
	[In8UIClassDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceC3DCBB1BAA8936ACC07A3CC60409A8DE2174420FEB29BF82C59E8C0B8280A814))]
	[In8UISingularName(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceC3DCBB1BAA8936ACC07A3CC60409A8DE2174420FEB29BF82C59E8C0B8280A814))]
	[In8UIPluralName(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource2DDB2AC7831DF72F4479CBCE506D6CB4125A95C057024945F23940AC809C2628))]
	[In8UIClassCanvasObject(ShowOnCanvas=true)]
	[In8UIUserCreate(CanUserCreate=true)]
	public class SourceContainerViewModel : ViewModelBase, ISourceContainer
	{
		/// <inheritdoc/>
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource5E1D2BDF42F2CDEAD932BF4BDA4B48D019DA674A2C7BFDFBA7E9EF3AC0A6BFAE))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource5E1D2BDF42F2CDEAD932BF4BDA4B48D019DA674A2C7BFDFBA7E9EF3AC0A6BFAE))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource2788E4C8585C091A81F1E099340D5E9FFD4FCA9A68C30BB9EBE733A6174760DB))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource679523AF5878430492D19CF5970CB79BAE73E48B9E8E506DCB5C8438F82B86D9))]
		[Display(Name=nameof(Strings.resource5E1D2BDF42F2CDEAD932BF4BDA4B48D019DA674A2C7BFDFBA7E9EF3AC0A6BFAE), ShortName=nameof(Strings.resource5E1D2BDF42F2CDEAD932BF4BDA4B48D019DA674A2C7BFDFBA7E9EF3AC0A6BFAE), Description=nameof(Strings.resource2788E4C8585C091A81F1E099340D5E9FFD4FCA9A68C30BB9EBE733A6174760DB), Prompt=nameof(Strings.resource679523AF5878430492D19CF5970CB79BAE73E48B9E8E506DCB5C8438F82B86D9), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType=UISequenceType.Layout, Sequence=1)]
		[LinkProperty(nameof(SourceContainerTypeLink))]
		public ISourceContainerType SourceContainerType
		{
			get
			{
				return sourceContainerType;
			}
			set
			{
				ChangeProperty(ref sourceContainerType, value);
			}
		}
		private ISourceContainerType sourceContainerType;
		/// <inheritdoc/>
		[In8UIRequired]
		[Required]
		[In8UIStringLengthValidation(250)]
		[StringLength(250)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceC3DCBB1BAA8936ACC07A3CC60409A8DE2174420FEB29BF82C59E8C0B8280A814))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource94486B9EFA7EF7B397530DA62470A64B739F1F187AD7C4D89DE18493B1C549BF))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource9B5F2E30411153060E5AA7AECBAF1DB083548ACD4332966382427817A745BA23))]
		[Display(Name=nameof(Strings.resourceC3DCBB1BAA8936ACC07A3CC60409A8DE2174420FEB29BF82C59E8C0B8280A814), ShortName=nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description=nameof(Strings.resource94486B9EFA7EF7B397530DA62470A64B739F1F187AD7C4D89DE18493B1C549BF), Prompt=nameof(Strings.resource9B5F2E30411153060E5AA7AECBAF1DB083548ACD4332966382427817A745BA23), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(allowMerge: true)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType=UISequenceType.Layout, Sequence=1)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		public virtual string Description
		{
			get
			{
				return description;
			}
			set
			{
				ChangeProperty(ref description, value);
			}
		}
		private string description;
		/// <inheritdoc/>
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0))]
		[Display(Name=nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName=nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description=nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt=nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[DependentProperty("Description")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(allowMerge: true)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get
			{
				return this.Description;
			}
		}
		/// <inheritdoc/>
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27))]
		[Display(Name=nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName=nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description=nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt=nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(allowMerge: true)]
		[In8UICasing(CasingType = StringCasingType.NoChange)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get
			{
				return string.Empty;
			}
		}
		/// <inheritdoc/>
		public virtual Link SourceContainerTypeLink { get; set; }
		/// <inheritdoc cref="ISourceContainer.Notes"/>
		[Association("Note")]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4))]
		[Display(Name=nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), ShortName=nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), Description=nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), Prompt=nameof(Strings.resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(NoteLinks))]
		public virtual ICollection<INote> Notes
		{
			get
			{
				return notes;
			}
			set
			{
				ChangeProperty(ref notes, value);
			}
		}
		private ICollection<INote> notes;
		/// <inheritdoc cref="ISourceContainer.Notes"/>
		[SourceProperty(nameof(Notes))]
		public virtual Links NoteLinks { get; set; }
		/// <inheritdoc/>
		[Association("SourceContainer", IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678))]
		[Display(Name=nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), ShortName=nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), Description=nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), Prompt=nameof(Strings.resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(SourceBoxLink))]
		public virtual ISourceBox SourceBox
		{
			get
			{
				return sourceBox;
			}
			set
			{
				ChangeProperty(ref sourceBox, value);
			}
		}
		private ISourceBox sourceBox;
		/// <inheritdoc cref="ISourceContainer.SourceBox"/>
		[SourceProperty(nameof(SourceBox))]
		public virtual Link SourceBoxLink { get; set; }
		/// <inheritdoc/>
		[Association("SourceContainer", IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547))]
		[Display(Name=nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), ShortName=nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), Description=nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), Prompt=nameof(Strings.resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(SourceBuildingLink))]
		public virtual ISourceBuilding SourceBuilding
		{
			get
			{
				return sourceBuilding;
			}
			set
			{
				ChangeProperty(ref sourceBuilding, value);
			}
		}
		private ISourceBuilding sourceBuilding;
		/// <inheritdoc cref="ISourceContainer.SourceBuilding"/>
		[SourceProperty(nameof(SourceBuilding))]
		public virtual Link SourceBuildingLink { get; set; }
		/// <inheritdoc cref="ISourceContainer.DocumentBases"/>
		[Association("DocumentBase")]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5))]
		[Display(Name=nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), ShortName=nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), Description=nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), Prompt=nameof(Strings.resource887EE0DFA050049F62586A993F800B50E7E2255B0DDFC40EA7ACDE96EA4A26B5), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(DocumentBaseLinks))]
		public virtual ICollection<IDocumentBase> DocumentBases
		{
			get
			{
				return documentBases;
			}
			set
			{
				ChangeProperty(ref documentBases, value);
			}
		}
		private ICollection<IDocumentBase> documentBases;
		/// <inheritdoc cref="ISourceContainer.DocumentBases"/>
		[SourceProperty(nameof(DocumentBases))]
		public virtual Links DocumentBaseLinks { get; set; }
		/// <inheritdoc/>
		[Association("SourceContainer", IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166))]
		[Display(Name=nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), ShortName=nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), Description=nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), Prompt=nameof(Strings.resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(SourceRoomLink))]
		public virtual ISourceRoom SourceRoom
		{
			get
			{
				return sourceRoom;
			}
			set
			{
				ChangeProperty(ref sourceRoom, value);
			}
		}
		private ISourceRoom sourceRoom;
		/// <inheritdoc cref="ISourceContainer.SourceRoom"/>
		[SourceProperty(nameof(SourceRoom))]
		public virtual Link SourceRoomLink { get; set; }
		/// <inheritdoc/>
		[Association("SourceContainer", IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385))]
		[Display(Name=nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), ShortName=nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), Description=nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), Prompt=nameof(Strings.resource00557B64A70255EF875D6B63A6FE575D437F1D498EE33896007D0718BC801385), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(SourceShelfLink))]
		public virtual ISourceShelf SourceShelf
		{
			get
			{
				return sourceShelf;
			}
			set
			{
				ChangeProperty(ref sourceShelf, value);
			}
		}
		private ISourceShelf sourceShelf;
		/// <inheritdoc cref="ISourceContainer.SourceShelf"/>
		[SourceProperty(nameof(SourceShelf))]
		public virtual Link SourceShelfLink { get; set; }
		/// <inheritdoc cref="ISourceContainer.Tags"/>
		[Association("Tag")]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044))]
		[Display(Name=nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), ShortName=nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), Description=nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), Prompt=nameof(Strings.resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(TagLinks))]
		public virtual ICollection<ITag> Tags
		{
			get
			{
				return tags;
			}
			set
			{
				ChangeProperty(ref tags, value);
			}
		}
		private ICollection<ITag> tags;
		/// <inheritdoc cref="ISourceContainer.Tags"/>
		[SourceProperty(nameof(Tags))]
		public virtual Links TagLinks { get; set; }
		/// <inheritdoc cref="ISourceContainer.ParentSourceContainer"/>
		[Association("ChildSourceContainerList", IsForeignKey=true)]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB))]
		[Display(Name=nameof(Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), ShortName=nameof(Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), Description=nameof(Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), Prompt=nameof(Strings.resource434936D6ECA40A8CBB38FE0C092D4D21ADB8A22EFCF30BD3E574AFD2944C2BFB), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.ChildEntity, RelationshipTypeObject2 = RelationshipType.ParentEntity, RelationshipTypesLocked = false)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(ParentSourceContainerLink))]
		public virtual ISourceContainer ParentSourceContainer
		{
			get
			{
				return parentSourceContainer;
			}
			set
			{
				ChangeProperty(ref parentSourceContainer, value);
			}
		}
		private ISourceContainer parentSourceContainer;
		/// <inheritdoc cref="ISourceContainer.ParentSourceContainer"/>
		[SourceProperty(nameof(ParentSourceContainer))]
		public virtual Link ParentSourceContainerLink { get; set; }
		/// <inheritdoc cref="ISourceContainer.ChildSourceContainerLists"/>
		[Association("ChildSourceContainerList")]
		[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165))]
		[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165))]
		[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165))]
		[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName=nameof(Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165))]
		[Display(Name=nameof(Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), ShortName=nameof(Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), Description=nameof(Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), Prompt=nameof(Strings.resource02608EECCE38027A36922B5614D1299854E31285CADFF5C1D675D20184D15165), GroupName=nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.ChildEntity, RelationshipTypeObject2 = RelationshipType.ParentEntity, RelationshipTypesLocked = false)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(ChildSourceContainerListLinks))]
		public virtual ICollection<ISourceContainer> ChildSourceContainerLists
		{
			get
			{
				return childSourceContainerLists;
			}
			set
			{
				ChangeProperty(ref childSourceContainerLists, value);
			}
		}
		private ICollection<ISourceContainer> childSourceContainerLists;
		/// <inheritdoc cref="ISourceContainer.ChildSourceContainerLists"/>
		[SourceProperty(nameof(ChildSourceContainerLists))]
		public virtual Links ChildSourceContainerListLinks { get; set; }
		/// <summary>
		/// Creates a <see cref="SourceContainerViewModel" /> instance and sets the default property values.
		/// </summary>
		///	<returns>A <see cref="SourceContainerViewModel" />.</returns>
		public static SourceContainerViewModel CreateWithDefaults()
		{
			var result = new SourceContainerViewModel();
			try
			{
				result.IsLoading = true;
				result.SetDefaults();
			}
			finally
			{
				result.IsLoading = false;
			}
			return result;
		}
		/// <inheritdoc/>
		public override void SetDefaults()
		{
			base.SetDefaults();
			Notes = new System.Collections.ObjectModel.ObservableCollection<INote>();
			DocumentBases = new System.Collections.ObjectModel.ObservableCollection<IDocumentBase>();
			Tags = new System.Collections.ObjectModel.ObservableCollection<ITag>();
			ChildSourceContainerLists = new System.Collections.ObjectModel.ObservableCollection<ISourceContainer>();
		}
		/// <inheritdoc/>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "Description")
			{
				RaisePropertyChanged(nameof(this.DisplayDescription));
			}
		}
	}
}

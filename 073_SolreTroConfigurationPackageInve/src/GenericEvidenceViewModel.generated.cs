using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.DataTypes.Annotations;
using System.ComponentModel;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes;
using SolreTro.Documents.ViewModel;
using SolreTro.Forms;
using SolreTro.Forms.ViewModel;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	/// <summary>
	/// CLASS: GenericEvidenceViewModel
	/// </summary>
	/// <remarks>
	/// A item of evidence
	/// </remarks>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[In8UISupportsCustomIcon(true)]
	[SearchCategory(CategoryName = "Evidence")]
	[In8UIClassDescription(ResourceName = "resource7CF07784E0AC30428D8DC5240909CF79C0778E215A9B6DF0ED2DD81E0D906172", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
	[In8UISingularName(ResourceName = "resource7CF07784E0AC30428D8DC5240909CF79C0778E215A9B6DF0ED2DD81E0D906172", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource7CF07784E0AC30428D8DC5240909CF79C0778E215A9B6DF0ED2DD81E0D906172", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[In8UIIconGlyph(ResourceKey = "GenericEvidenceGlyph", ResourceUri = "pack://application:,,,/SolreTro.ConfigurationPackage.Investigation.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
	public class GenericEvidenceViewModel : CitableItemViewModel, IEvidence
	{
		#region Properties

		#region Evidence Type String
	
		#region Property
		
		/// <summary>
		/// PROPERTY: EvidenceTypeString
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", ShortName = "resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", Description = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", Prompt = "resource81DC9C4ECE5469BC63CC49B037067081A2545F33F3B51FCFAD117D86BB336F98", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("EvidenceType")]
		[In8DoNotPersist]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(2)]
		[In8UISequence(SequenceType = UISequenceType.ListView, Sequence = 98)]
		[In8UICasing(CasingType = StringCasingType.AsIs)]
		[NotMapped]
		[ReadOnly(true)]
		public virtual System.String EvidenceTypeString
		{
			get
			{
				return (((SolreTro.DataTypes.IMetadataItem)EvidenceType)?.Description ?? Investigation.ViewModel.Properties.Strings.resource4848C49DEEF95397CBA73DCB21E01C7E53D94512AFAF4CCA0C55FEF163691787);
			}
		}
	
		#endregion
	
		#endregion

		#region Item Cite Type
	
		#region Property
		
		/// <summary>
		/// PROPERTY: ItemCiteType
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", ShortName = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", Description = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", Prompt = "resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("EvidenceType")]
		[In8DoNotPersist]
		[In8UICasing(CasingType = StringCasingType.AsIs)]
		[NotMapped]
		[ReadOnly(true)]
		public override System.String ItemCiteType
		{
			get
			{
				return EvidenceTypeString;
			}
		}
		#endregion
	
		#endregion

		#region Investigation Document
	
		#region Property
		
		/// <summary>
		/// PROPERTY: InvestigationDocument
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ShortName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Description = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Prompt = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Association("Evidence", null, null, IsForeignKey = true)]
		[DependentProperty("DocumentBase")]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[ReadOnly(true)]
		public virtual IDocument InvestigationDocument
		{
			get
			{
				return DocumentBase as DocumentViewModel;

			}
			set
			{
				DocumentBase = value;
			}
		}
	
		#endregion
	
		#endregion

		#region Display Description
	
		#region Property
		
		/// <summary>
		/// PROPERTY: DisplayDescription
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", ShortName = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Description = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", Prompt = "resource6DEC85CA5320400C190368119CB7F76244C4FBBACD24C2145069C16720CB1926", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("ItemDocument")]
		[DependentProperty("DocumentBase")]
		[DependentProperty("CiteDisplay")]
		[DependentProperty("EvidenceType")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.AsIs)]
		[ReadOnly(true)]
		public override System.String DisplayDescription
		{
			get
			{
				return (ItemDocument?.FirstPageItemKeyValue ?? Investigation.ViewModel.Properties.Strings.resourceAAC310D0946F312B7E873F640EDB0F872603424229A2F95D133D51E2EC38D9C7) + " - " + (((SolreTro.DataTypes.IMetadataItem)EvidenceType)?.Description ?? Investigation.ViewModel.Properties.Strings.resource4848C49DEEF95397CBA73DCB21E01C7E53D94512AFAF4CCA0C55FEF163691787);
			}
		}
	
		#endregion
	
		#endregion

		#region Document Page Fragment
	
		#region Property
		
		private DocumentPageFragmentViewModel _documentPageFragment;
		/// <summary>
		/// document page fragment of the citation
		/// </summary>
		[Association("Evidence", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("DocumentPageFragmentLink")]
		public virtual SolreTro.ConfigurationPackage.Investigation.ViewModel.DocumentPageFragmentViewModel DocumentPageFragment
		{
			get
			{
				return _documentPageFragment;
			}
			set
			{
				ChangeProperty(ref _documentPageFragment, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: DocumentPageFragment
		/// </summary>
		[SourceProperty("DocumentPageFragment")]
		public virtual SolreTro.DataTypes.Link DocumentPageFragmentLink
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Not Discoverable Flag
	
		#region Property
		
		/// <summary>
		/// PROPERTY: NotDiscoverable
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ShortName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", Description = "resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", Prompt = "resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("InvestigationDocument")]
		[DependentProperty("DocumentBase")]
		[In8DoNotPersist]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(101)]
		[In8UISequence(SequenceType = UISequenceType.DetailView, Sequence = 110)]
		[NotMapped]
		[ReadOnly(true)]
		public virtual System.Boolean NotDiscoverable
		{
			get
			{
				return (InvestigationDocument?.NotDiscoverable ?? false);
			}
			set
			{
				if (InvestigationDocument == null)
				{
					return;
				}

				InvestigationDocument.NotDiscoverable = value;
			}
		}
	
		#endregion
	
		#endregion

		#region Action Items
	
		#region Property
		
		private System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> _actionItems;
		/// <summary>
		/// action items
		/// </summary>
		[Association("ActionItem", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("ActionItemLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> ActionItems
		{
			get
			{
				return _actionItems;
			}
			set
			{
				ChangeProperty(ref _actionItems, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: ActionItems
		/// </summary>
		[SourceProperty("ActionItems")]
		public virtual SolreTro.DataTypes.Links ActionItemLinks
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Court Evidences
	
		#region Property
		
		private System.Collections.Generic.ICollection<Investigation.ViewModel.CourtEvidenceViewModel> _courtEvidences;
		/// <summary>
		/// court evidence
		/// </summary>
		[Association("CourtEvidence", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ShortName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Description = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Prompt = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("CourtEvidenceLinks")]
		public virtual System.Collections.Generic.ICollection<Investigation.ViewModel.CourtEvidenceViewModel> CourtEvidences
		{
			get
			{
				return _courtEvidences;
			}
			set
			{
				ChangeProperty(ref _courtEvidences, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: CourtEvidences
		/// </summary>
		[SourceProperty("CourtEvidences")]
		public virtual SolreTro.DataTypes.Links CourtEvidenceLinks
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Evidences
	
		#region Property
		
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> _evidences;
		/// <summary>
		/// Evidence partaking (or not) in a relationship
		/// </summary>
		[Association("Evidence", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EvidenceLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> Evidences
		{
			get
			{
				return _evidences;
			}
			set
			{
				ChangeProperty(ref _evidences, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: Evidences
		/// </summary>
		[SourceProperty("Evidences")]
		public virtual SolreTro.DataTypes.Links EvidenceLinks
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Grand Jury Flag
	
		#region Property
		
		/// <summary>
		/// PROPERTY: GrandJury
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ShortName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", Description = "resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", Prompt = "resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("InvestigationDocument")]
		[DependentProperty("DocumentBase")]
		[In8DoNotPersist]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(100)]
		[In8UISequence(SequenceType = UISequenceType.DetailView, Sequence = 107)]
		[NotMapped]
		[ReadOnly(true)]
		public virtual System.Boolean GrandJury
		{
			get
			{
				return (InvestigationDocument?.GrandJury ?? false);
			}
			set
			{
				if (InvestigationDocument == null)
				{
					return;
				}

				InvestigationDocument.GrandJury = value;
			}
		}
	
		#endregion
	
		#endregion

		#region Related Evidences
	
		#region Property
		
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> _relatedEvidences;
		/// <summary>
		/// Related Evidence
		/// </summary>
		[Association("RelatedEvidence", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ShortName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Description = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Prompt = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("RelatedEvidenceLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> RelatedEvidences
		{
			get
			{
				return _relatedEvidences;
			}
			set
			{
				ChangeProperty(ref _relatedEvidences, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: RelatedEvidences
		/// </summary>
		[SourceProperty("RelatedEvidences")]
		public virtual SolreTro.DataTypes.Links RelatedEvidenceLinks
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Evidence Type
	
		#region Property
		
		private SolreTro.ConfigurationPackage.Investigation.IEvidenceType _evidenceType;
		/// <summary>
		/// Type of evidence
		/// </summary>
		[Association("Evidence", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ShortName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Description = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Prompt = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EvidenceTypeLink")]
		public virtual SolreTro.ConfigurationPackage.Investigation.IEvidenceType EvidenceType
		{
			get
			{
				return _evidenceType;
			}
			set
			{
				ChangeProperty(ref _evidenceType, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: EvidenceType
		/// </summary>
		[SourceProperty("EvidenceType")]
		public virtual SolreTro.DataTypes.Link EvidenceTypeLink
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Entity Identifiers
	
		#region Property
		
		private System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier> _entityIdentifiers;
		[Association("EntityIdentifier", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntityIdentifierLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier> EntityIdentifiers
		{
			get
			{
				return _entityIdentifiers;
			}
			set
			{
				ChangeProperty(ref _entityIdentifiers, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: EntityIdentifiers
		/// </summary>
		[SourceProperty("EntityIdentifiers")]
		public virtual SolreTro.DataTypes.Links EntityIdentifierLinks
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Facts
	
		#region Property
		
		private System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IFact> _facts;
		/// <summary>
		/// Collection of facts contained in the evidence
		/// </summary>
		[Association("Fact", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ShortName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Description = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Prompt = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("FactLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IFact> Facts
		{
			get
			{
				return _facts;
			}
			set
			{
				ChangeProperty(ref _facts, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: Facts
		/// </summary>
		[SourceProperty("Facts")]
		public virtual SolreTro.DataTypes.Links FactLinks
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Investigation Project
	
		#region Property
		
		private Investigation.ViewModel.InvestigationProjectViewModel _investigationProject;
		/// <summary>
		/// Investigation project the evidence is part of
		/// </summary>
		[Association("Evidence", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Description = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Parent, RelationshipTypeObject2 = RelationshipType.Child, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationProjectLink")]
		public virtual Investigation.ViewModel.InvestigationProjectViewModel InvestigationProject
		{
			get
			{
				return _investigationProject;
			}
			set
			{
				ChangeProperty(ref _investigationProject, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: InvestigationProject
		/// </summary>
		[SourceProperty("InvestigationProject")]
		public virtual SolreTro.DataTypes.Link InvestigationProjectLink
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Investigation Report Paragraph
	
		#region Property
		
		private Investigation.ViewModel.InvestigationReportParagraphViewModel _investigationReportParagraph;
		/// <summary>
		/// InvestigationReportParagraph referenced by this evidence.
		/// </summary>
		[Association("Evidence", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ShortName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Description = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Prompt = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("InvestigationReportParagraphLink")]
		public virtual Investigation.ViewModel.InvestigationReportParagraphViewModel InvestigationReportParagraph
		{
			get
			{
				return _investigationReportParagraph;
			}
			set
			{
				ChangeProperty(ref _investigationReportParagraph, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: InvestigationReportParagraph
		/// </summary>
		[SourceProperty("InvestigationReportParagraph")]
		public virtual SolreTro.DataTypes.Link InvestigationReportParagraphLink
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Brady Flag
	
		#region Property
		
		/// <summary>
		/// PROPERTY: Brady
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ShortName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", Description = "resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", Prompt = "resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("InvestigationDocument")]
		[DependentProperty("DocumentBase")]
		[In8DoNotPersist]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(102)]
		[In8UISequence(SequenceType = UISequenceType.DetailView, Sequence = 105)]
		[NotMapped]
		[ReadOnly(true)]
		public virtual System.Boolean Brady
		{
			get
			{
				return (InvestigationDocument?.Brady ?? false);
			}
			set
			{
				if (InvestigationDocument == null)
				{
					return;
				}

				InvestigationDocument.Brady = value;
			}
		}
	
		#endregion
	
		#endregion

		#region Giglio Flag
	
		#region Property
		
		/// <summary>
		/// PROPERTY: Giglio
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ShortName = "resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", Description = "resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", Prompt = "resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("InvestigationDocument")]
		[DependentProperty("DocumentBase")]
		[In8DoNotPersist]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(103)]
		[In8UISequence(SequenceType = UISequenceType.DetailView, Sequence = 106)]
		[NotMapped]
		[ReadOnly(true)]
		public virtual System.Boolean Giglio
		{
			get
			{
				return (InvestigationDocument?.Giglio ?? false);
			}
			set
			{
				if (InvestigationDocument == null)
				{
					return;
				}

				InvestigationDocument.Giglio = value;
			}
		}
	
		#endregion
	
		#endregion

		#region Jencks Flag
	
		#region Property
		
		/// <summary>
		/// PROPERTY: Jencks
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ShortName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", Description = "resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", Prompt = "resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("InvestigationDocument")]
		[DependentProperty("DocumentBase")]
		[In8DoNotPersist]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(104)]
		[In8UISequence(SequenceType = UISequenceType.DetailView, Sequence = 109)]
		[NotMapped]
		[ReadOnly(true)]
		public virtual System.Boolean Jencks
		{
			get
			{
				return (InvestigationDocument?.Jencks ?? false);
			}
			set
			{
				if (InvestigationDocument == null)
				{
					return;
				}

				InvestigationDocument.Jencks = value;
			}
		}
	
		#endregion
	
		#endregion

		#region Related Entities
	
		#region Property
		
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>>> _relatedEntities;
		/// <summary>
		/// Entity related to Evidence represented by a relationship with a relationship type
		/// </summary>
		[Association("RelatedEntity", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("RelatedEntityLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>>> RelatedEntities
		{
			get
			{
				return _relatedEntities;
			}
			set
			{
				ChangeProperty(ref _relatedEntities, value);
			}
		}
	
		#endregion

		#region Source Property
		
		/// <summary>
		/// SOURCE: RelatedEntities
		/// </summary>
		[SourceProperty("RelatedEntities")]
		public virtual SolreTro.DataTypes.Links RelatedEntityLinks
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region Physical Evidence Flag
	
		#region Property
		
		/// <summary>
		/// PROPERTY: PhysicalEvidence
		/// </summary>
		[In8UIPropertyLabel(ResourceName = "resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[Display(Name = "resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ShortName = "resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", Description = "resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", Prompt = "resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Investigation.ViewModel.Properties.Strings))]
		[DependentProperty("InvestigationDocument")]
		[DependentProperty("DocumentBase")]
		[In8DoNotPersist]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(105)]
		[In8UISequence(SequenceType = UISequenceType.DetailView, Sequence = 108)]
		[NotMapped]
		[ReadOnly(true)]
		public virtual System.Boolean PhysicalEvidence
		{
			get
			{
				return (InvestigationDocument?.PhysicalEvidence ?? false);
			}
			set
			{
				if (InvestigationDocument == null)
				{
					return;
				}

				InvestigationDocument.PhysicalEvidence = value;
			}
		}
	
		#endregion
	
		#endregion
		#endregion

		#region Default Values

		/// <summary>
		/// Creates an instance of the object / entity with default values
		/// </summary>
		public static GenericEvidenceViewModel CreateWithDefaults()
		{
			var result = new GenericEvidenceViewModel();

			try
			{
				result.IsLoading = true;

				result.SetDefaults();

				return result;
			}
			finally
			{
				result.IsLoading = false;
			}
		}

		/// <summary>
		/// Sets default values for the properties on this object / entity
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();

			ActionItems = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.IActionItem>();
			CourtEvidences = new System.Collections.ObjectModel.ObservableCollection<Investigation.ViewModel.CourtEvidenceViewModel>();
			Evidences = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>();
			RelatedEvidences = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>();
			EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier>();
			Facts = new System.Collections.ObjectModel.ObservableCollection<SolreTro.ConfigurationPackage.Investigation.IFact>();
			RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>>>();
		}

		#endregion

		#region Constructors

		public GenericEvidenceViewModel()
			: base() 
		{}
		#endregion
		#region Property Changed Event Handling

		/// <summary>
		/// Call back indicating that a property has changed on the object
		/// </summary>
		/// <param name="propertyName">
		/// property name of the property that changed
		///		empty string indicates all properties changed and should be requeried
		/// </param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{
				case "CiteDisplay":
					this.RaisePropertyChanged("DisplayDescription");
					break;
				case "DocumentBase":
					if (DocumentBase is System.ComponentModel.INotifyPropertyChanged documentBaseNotifyPropertyChanged)
					{
						SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(documentBaseNotifyPropertyChanged, DocumentBasePropertyChangedEventHandler, String.Empty);
					}

					this.RaisePropertyChanged("InvestigationDocument");
					break;
				case "EvidenceType":
					if (EvidenceType is System.ComponentModel.INotifyPropertyChanged evidenceTypeNotifyPropertyChanged)
					{
						SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(evidenceTypeNotifyPropertyChanged, EvidenceTypeDescriptionPropertyChangedEventHandler, "Description");
						SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(evidenceTypeNotifyPropertyChanged, EvidenceTypePropertyChangedEventHandler, String.Empty);
					}

					this.RaisePropertyChanged("DisplayDescription");
					this.RaisePropertyChanged("EvidenceTypeString");
					this.RaisePropertyChanged("ItemCiteType");
					break;
				case "InvestigationDocument":
					if (InvestigationDocument is System.ComponentModel.INotifyPropertyChanged investigationDocumentNotifyPropertyChanged)
					{
						SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(investigationDocumentNotifyPropertyChanged, InvestigationDocumentPropertyChangedEventHandler, String.Empty);
					}

					this.RaisePropertyChanged("Brady");
					this.RaisePropertyChanged("Giglio");
					this.RaisePropertyChanged("GrandJury");
					this.RaisePropertyChanged("Jencks");
					this.RaisePropertyChanged("NotDiscoverable");
					this.RaisePropertyChanged("PhysicalEvidence");
					break;
				case "ItemDocument":
					if (ItemDocument is System.ComponentModel.INotifyPropertyChanged itemDocumentNotifyPropertyChanged)
					{
						SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(itemDocumentNotifyPropertyChanged, ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
					}

					this.RaisePropertyChanged("DisplayDescription");
					break;
			}
		}

		/// <summary>
		/// Call back indicating that a property is changing on the object
		/// </summary>
		/// <param name="propertyName">property name of the property that changed</param>
		/// <returns>true - indicates to raise the property changed event</returns>
		protected override bool OnPropertyChanging(string propertyName)
		{
			if (base.OnPropertyChanging(propertyName))
			{
				switch (propertyName)
				{
					case "DocumentBase":
						if (DocumentBase is System.ComponentModel.INotifyPropertyChanged documentBaseNotifyPropertyChanged)
						{
							SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(documentBaseNotifyPropertyChanged, DocumentBasePropertyChangedEventHandler, String.Empty);
						}
						break;
					case "EvidenceType":
						if (EvidenceType is System.ComponentModel.INotifyPropertyChanged evidenceTypeNotifyPropertyChanged)
						{
							SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(evidenceTypeNotifyPropertyChanged, EvidenceTypeDescriptionPropertyChangedEventHandler, "Description");
							SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(evidenceTypeNotifyPropertyChanged, EvidenceTypePropertyChangedEventHandler, String.Empty);
						}
						break;
					case "InvestigationDocument":
						if (InvestigationDocument is System.ComponentModel.INotifyPropertyChanged investigationDocumentNotifyPropertyChanged)
						{
							SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(investigationDocumentNotifyPropertyChanged, InvestigationDocumentPropertyChangedEventHandler, String.Empty);
						}
						break;
					case "ItemDocument":
						if (ItemDocument is System.ComponentModel.INotifyPropertyChanged itemDocumentNotifyPropertyChanged)
						{
							SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(itemDocumentNotifyPropertyChanged, ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler, "FirstPageItemKeyValue");
						}
						break;

				}

				return true;
			}

			return false;
		}

		private void DocumentBasePropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged("InvestigationDocument");
		}

		private void EvidenceTypeDescriptionPropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged("EvidenceTypeString");
			this.RaisePropertyChanged("ItemCiteType");
		}

		private void EvidenceTypePropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged("DisplayDescription");
		}

		private void InvestigationDocumentPropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged("Brady");
			this.RaisePropertyChanged("Giglio");
			this.RaisePropertyChanged("GrandJury");
			this.RaisePropertyChanged("Jencks");
			this.RaisePropertyChanged("NotDiscoverable");
			this.RaisePropertyChanged("PhysicalEvidence");
		}

		private void ItemDocumentFirstPageItemKeyValuePropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.RaisePropertyChanged("DisplayDescription");
		}
		#endregion
	}
}

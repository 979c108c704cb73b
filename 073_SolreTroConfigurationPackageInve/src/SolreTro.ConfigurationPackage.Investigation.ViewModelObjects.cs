/*
 * Lets a financial deposit item also serve as investigation evidence by adding evidence
 * associations and six document flags to the financial deposit item view model. Each association
 * comes as a pair of properties: a navigation property whose setter goes through ChangeProperty,
 * and a Link or Links companion. The two are tied to each other only by the property names written
 * in their attributes. The six flags keep no state of their own; they read and write the document
 * reached through DocumentBase and report false when there is none. CreateWithDefaults builds an
 * instance whose collections start empty and observable. The change overrides keep listeners on
 * the current document, so edits to it reappear here as change notifications for
 * InvestigationDocument and the six flags.
 */
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	#region Entities
	#region Classes
	#region DepositItemViewModel
	/// <summary>
	///		View model for the <see cref="DepositItemViewModel" /> entity.
	///	</summary>
	[SolreTro.Annotations.Attributes.In8UISupportsCustomIcon(true)]
	[SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName = "Evidence")]
	[SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource3CD39AA6E0F64E8A4ACC4562CFE1689FC69F857305846A575B857BB5FD71FB50", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource3CD39AA6E0F64E8A4ACC4562CFE1689FC69F857305846A575B857BB5FD71FB50", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resourceDDD314A8D27C2616D049E5A1F745EA2EDCF1427580037229DAB16FF09DD46CA3", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
	[SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate = true)]
	[global::System.CodeDom.Compiler.GeneratedCode(tool: "ProjectConfigurationGenerator", version: "3.0.0")]
	public class DepositItemViewModel
		: SolreTro.Financials.ViewModel.DepositItemViewModel, IEvidence, SolreTro.DataTypes.IKeyedObjectBase, SolreTro.Documents.ICitableItem, SolreTro.Project.IUserCreatable
	{
		#region Properties
		#region PocoBackingProperties
		/// <summary>
		/// Field behind DocumentPageFragment. SetDefaults does not assign it, so on a fresh
		/// instance it stays null until a fragment is set through the property.
		/// </summary>
		private ViewModel.DocumentPageFragmentViewModel documentPageFragment;
		/// <summary>
		/// Field behind ActionItems. SetDefaults fills it with an empty ObservableCollection, and
		/// nothing in this class assigns it before then. Code that touches it on an instance built
		/// with the bare constructor should therefore expect null.
		/// </summary>
		private System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> actionItems;
		/// <summary>
		/// Field behind CourtEvidences. It is typed to the concrete CourtEvidenceViewModel rather
		/// than an interface, so only that view model type can be placed in it.
		/// </summary>
		private System.Collections.Generic.ICollection<ViewModel.CourtEvidenceViewModel> courtEvidences;
		/// <summary>
		/// Field behind Evidences: evidence-to-evidence relationships, each carrying a collection
		/// of IQualifier values. Its element type is exactly the same as relatedEvidences, so the
		/// two lists are told apart only by the association route and link property on their public
		/// properties.
		/// </summary>
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> evidences;
		/// <summary>
		/// Field behind RelatedEvidences. It has the same element type as evidences but is a
		/// separate list, and SetDefaults gives each its own empty collection.
		/// </summary>
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> relatedEvidences;
		/// <summary>
		/// Field behind EvidenceType. It holds a single reference, so SetDefaults leaves it null
		/// until a type is chosen or set through the property.
		/// </summary>
		private SolreTro.ConfigurationPackage.Investigation.IEvidenceType evidenceType;
		/// <summary>
		/// Field behind EntityIdentifiers, a collection of interface-typed IEntityIdentifier items.
		/// It becomes an empty ObservableCollection in SetDefaults.
		/// </summary>
		private System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier> entityIdentifiers;
		/// <summary>
		/// Field behind Facts, a collection of interface-typed IFact items. It becomes an empty
		/// ObservableCollection in SetDefaults.
		/// </summary>
		private System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IFact> facts;
		/// <summary>
		/// Field behind InvestigationProject, a single reference typed to the concrete project view
		/// model. SetDefaults leaves it untouched.
		/// </summary>
		private ViewModel.InvestigationProjectViewModel investigationProject;
		/// <summary>
		/// Field behind InvestigationReportParagraph, a single reference that starts null.
		/// SetDefaults does not give it a value.
		/// </summary>
		private ViewModel.InvestigationReportParagraphViewModel investigationReportParagraph;
		/// <summary>
		/// Field behind RelatedEntities. Each element pairs an IEntity (first type argument) with
		/// an IEvidence (second) and carries a collection of IEvidenceEntityType qualifiers instead
		/// of the plain IQualifier used by the two evidence lists.
		/// </summary>
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>>> relatedEntities;
		#endregion PocoBackingProperties
		#region Associations
		/// <summary>Gets or sets the investigation document.</summary>
		/// <value>The investigation document.</value>
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", ShortName = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Description = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", Prompt = "resource2D208E6AF08BC917FE55212DF9A372DFB83BE2D682E757BC84C79D3E1C905E2C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "Evidence", IsForeignKey = true)]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "DocumentBase")]
		[SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.ForeignKeyImplied, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.NonForeignKeyImplied, RelationshipTypesLocked=true)]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.ComponentModel.ReadOnlyAttribute(true)]
		public virtual SolreTro.ConfigurationPackage.Investigation.IDocument InvestigationDocument
		{
			// The as cast returns null in two cases: when DocumentBase is empty, and when
			// DocumentBase holds a document that is not a DocumentViewModel. In that second case
			// all six flag properties read false and drop writes, even though a document is
			// present.
			get { return this.DocumentBase as ViewModel.DocumentViewModel; }
			// The value is written straight into DocumentBase; this property has no field of its
			// own. Example: assigning a DocumentViewModel d stores d in DocumentBase, and the
			// getter then returns d. Assigning some other IDocument is stored too, but the getter
			// then returns null.
			set { this.DocumentBase = value; }
		}			

		/// <summary>Gets or sets the not discoverable.</summary>
		/// <value>The not discoverable.</value>
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", ShortName = "resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", Description = "resource3C3275AB38A3742E7ED9283E02C3F7C2251D3728EC9AF7AFF39CC230FCFB2B2A", Prompt = "resource545F6FD715EC505F05CB7F26B7D6D91F0F3E4AB3D3308D0FE727E01002BB2392", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "InvestigationDocument")]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "DocumentBase")]
		[SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(Position = 101)]
		[SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.UImode, Sequence = 110)]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.ComponentModel.ReadOnlyAttribute(true)]
		public virtual bool NotDiscoverable
		{
			// The && short-circuits, so a missing document gives false instead of a null
			// dereference. Example: with no document this returns false; with a document whose
			// NotDiscoverable is true it returns true. InvestigationDocument, and so its cast, is
			// evaluated twice on each read.
			get { return null != this.InvestigationDocument && this.InvestigationDocument.NotDiscoverable; }
			// Without a document the assignment is silently dropped, and the next read still gives
			// false. The value lives on the document, which is why this property carries NotMapped
			// and In8DoNotPersist and is not stored with the deposit item.
			set { if (null != this.InvestigationDocument) this.InvestigationDocument.NotDiscoverable = value; }
		}			

		/// <summary>Gets or sets the grand jury.</summary>
		/// <value>The grand jury.</value>
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", ShortName = "resourceF10B48B8DB5E5BF1E2BE1D8709B97D85E4AC944C3BA259F5464D742B282C1CFA", Description = "resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", Prompt = "resource31A0DC112992EAEE0681D5E534A9220E8EA56B84008B377645A3D10872863EF9", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "InvestigationDocument")]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "DocumentBase")]
		[SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(Position = 100)]
		[SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.UImode, Sequence = 107)]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.ComponentModel.ReadOnlyAttribute(true)]
		public virtual bool GrandJury
		{
			// Same read pattern as NotDiscoverable: false when there is no DocumentViewModel,
			// otherwise the document's own GrandJury. Its attributes place it first among the six
			// flag columns (position 100) but third in the sequence order (107).
			get { return null != this.InvestigationDocument && this.InvestigationDocument.GrandJury; }
			// A write with no document changes nothing and raises nothing here. With a document,
			// the write reaches the document, and this object learns of it only through
			// InvestigationDocumentPropertyChangedEventHandler.
			set { if (null != this.InvestigationDocument) this.InvestigationDocument.GrandJury = value; }
		}			

		/// <summary>Gets or sets the Brady.</summary>
		/// <value>The Brady.</value>
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", ShortName = "resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", Description = "resource06EE94853972AACF52FFCDC88BBD560FF0906D502514B0CC369DBB0868AD80B2", Prompt = "resource69202594243A52DA64A5219B8C41623C195A6D92F074FE7ACE43817593127C48", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "InvestigationDocument")]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "DocumentBase")]
		[SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(Position = 102)]
		[SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.UImode, Sequence = 105)]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.ComponentModel.ReadOnlyAttribute(true)]
		public virtual bool Brady
		{
			// Reads the document's Brady, or false when no DocumentViewModel is reachable. The
			// sequence attribute gives it 105, the lowest of the six flags, while its column
			// position is 102, so column order and sequence order differ.
			get { return null != this.InvestigationDocument && this.InvestigationDocument.Brady; }
			// Writes through to the document when one exists and is otherwise ignored. The
			// ReadOnly attribute on the property does not stop this setter from running when it is
			// called from code.
			set { if (null != this.InvestigationDocument) this.InvestigationDocument.Brady = value; }
		}			

		/// <summary>Gets or sets the Giglio.</summary>
		/// <value>The Giglio.</value>
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resourceA0E3AA1B78F256721798623FAA598A7F1EB8008EACCA9BB4B6C37F8312A565D5", ShortName = "resourceCAE9410D27FBA421A47DA9B037F4FBDDAF4F92105F4D631900855BD339F9445C", Description = "resource91AE2540E3DDD6E5D30F69B623FF98481F46297632111533E089FECA19BDFA6B", Prompt = "resourceE5201293CF65169BACC422F41E2D58D374FAE5D379355E1828C65112A4B6C4EC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "InvestigationDocument")]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "DocumentBase")]
		[SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(Position = 103)]
		[SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.UImode, Sequence = 106)]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.ComponentModel.ReadOnlyAttribute(true)]
		public virtual bool Giglio
		{
			// Reads the document's Giglio, or false without a document. Its column label and short
			// name use a different resource key from its property label; only this flag and
			// PhysicalEvidence do that. It sits at column 103 and sequence 106.
			get { return null != this.InvestigationDocument && this.InvestigationDocument.Giglio; }
			// Stores the value on the document when present. Because the document raises its own
			// change event, the listener attached in OnPropertyChanged then re-raises Giglio and
			// the other five flags on this object.
			set { if (null != this.InvestigationDocument) this.InvestigationDocument.Giglio = value; }
		}			

		/// <summary>Gets or sets the Jencks.</summary>
		/// <value>The Jencks.</value>
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", ShortName = "resourceF155247F32084CC95E7566CCF36EDF056D7652F6A69ED87A3180373AF1A5BF19", Description = "resource38B9BC345837151BDEB97F43974ACCF66C0DA0E6226378BC1EDA6EB1DFF3C60F", Prompt = "resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "InvestigationDocument")]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "DocumentBase")]
		[SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(Position = 104)]
		[SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.UImode, Sequence = 109)]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.ComponentModel.ReadOnlyAttribute(true)]
		public virtual bool Jencks
		{
			// Reads the document's Jencks, or false without a document. It sits at column 104 but
			// sequence 109, the second-highest sequence value after NotDiscoverable at 110.
			get { return null != this.InvestigationDocument && this.InvestigationDocument.Jencks; }
			// Dropped silently when InvestigationDocument is null. This includes the case where
			// DocumentBase holds a document that is not a DocumentViewModel.
			set { if (null != this.InvestigationDocument) this.InvestigationDocument.Jencks = value; }
		}			

		/// <summary>Gets or sets the physical evidence.</summary>
		/// <value>The physical evidence.</value>
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource6A1AF102D576C8BA71B08CF11CF0D2C6DA8E015FDC920E4C4919EFDBC5C2B8E4", ShortName = "resourceA89383F1A4302676318D7FF58FCCE2C8BF4FD46AC48AA55FCBEBB6A340CA2C60", Description = "resource30D2862570DB7D15D4B4BBEB8C7B99D63324F629C76CFCABD3EF6C2E4DFDAC92", Prompt = "resource846177419CC4D25DBAD27D7DBBED6AFD9498F489A8E9B41B1E5311AC9EA7C06D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "InvestigationDocument")]
		[SolreTro.Annotations.Attributes.DependentPropertyAttribute(PropertyName = "DocumentBase")]
		[SolreTro.Annotations.Attributes.In8DoNotPersistAttribute]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(Position = 105)]
		[SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.UImode, Sequence = 108)]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.ComponentModel.ReadOnlyAttribute(true)]
		public virtual bool PhysicalEvidence
		{
			// The null-conditional yields a nullable bool that is null when there is no document,
			// and null == true is false. Cases: no document gives false, a document flag of false
			// gives false, and true gives true. These are the same results as the && form used by
			// the other five flags.
			get { return this.InvestigationDocument?.PhysicalEvidence == true; }
			// Same guarded write-through as the other flags. Its column position is 105, the last
			// of the six, and its sequence value is 108.
			set { if (null != this.InvestigationDocument) this.InvestigationDocument.PhysicalEvidence = value; }
		}			

		/// <summary>Gets or sets the document page fragment.</summary>
		/// <value>The document page fragment.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "Evidence", IsForeignKey = true)]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", ShortName = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Description = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", Prompt = "resourceA4E7A82D5DCC4D527622C8AB70FAE57B0E6FF7BC466D299AF91AA72D4EE5F9C8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "DocumentPageFragmentLink")]
		public virtual ViewModel.DocumentPageFragmentViewModel DocumentPageFragment
		{
			// Returns only the field. The getter never consults DocumentPageFragmentLink, so it
			// yields whatever was last assigned through the setter, or null.
			get { return this.documentPageFragment; }
			// ChangeProperty stores the value in the field that is passed by ref. The fragment's
			// storage key is held apart in DocumentPageFragmentLink, which is paired with this
			// property through the link attributes.
			set { this.ChangeProperty<ViewModel.DocumentPageFragmentViewModel>(ref this.documentPageFragment, value, nameof(DocumentPageFragment)); }
		}			
		
		/// <summary>Gets or sets the document page fragment link.</summary>
		/// <value>The document page fragment link.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "DocumentPageFragment")]
		public virtual SolreTro.DataTypes.Link DocumentPageFragmentLink { get; set; }
		
		/// <summary>Gets or sets the action items.</summary>
		/// <value>The action items.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "ActionItem")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "ActionItemLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> ActionItems
		{
			// Returns the live collection instance. Adding to or removing from it changes this
			// object's list in place; on an ObservableCollection that raises CollectionChanged,
			// not a property change for ActionItems. Only replacing the whole collection goes
			// through ChangeProperty.
			get { return this.actionItems; }
			// The LinkProperty attribute names ActionItemLinks as a plain string, and
			// ActionItemLinks names this property back. Renaming either property therefore means
			// editing both attributes by hand, since nameof is not used there.
			set { this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.Project.IActionItem>>(ref this.actionItems, value, nameof(ActionItems)); }
		}			
		
		/// <summary>Gets or sets the action item links.</summary>
		/// <value>The action item links.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "ActionItems")]
		public virtual SolreTro.DataTypes.Links ActionItemLinks { get; set; }
		
		/// <summary>Gets or sets the court evidences.</summary>
		/// <value>The court evidences.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "CourtEvidence")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", ShortName = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Description = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", Prompt = "resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "CourtEvidenceLinks")]
		public virtual System.Collections.Generic.ICollection<ViewModel.CourtEvidenceViewModel> CourtEvidences
		{
			// Hands out the stored collection itself, so callers share it with this object rather
			// than getting a snapshot.
			get { return this.courtEvidences; }
			// Replacing the collection raises a change for CourtEvidences through ChangeProperty.
			// CourtEvidenceLinks is a separate auto-property and is not updated by this setter.
			set { this.ChangeProperty<System.Collections.Generic.ICollection<ViewModel.CourtEvidenceViewModel>>(ref this.courtEvidences, value, nameof(CourtEvidences)); }
		}			
		
		/// <summary>Gets or sets the court evidence links.</summary>
		/// <value>The court evidence links.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "CourtEvidences")]
		public virtual SolreTro.DataTypes.Links CourtEvidenceLinks { get; set; }
		
		/// <summary>Gets or sets the evidences.</summary>
		/// <value>The evidences.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "Evidence")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.ForeignKeyImplied, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.NonForeignKeyImplied, RelationshipTypesLocked=true)]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "EvidenceLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> Evidences
		{
			// Returns the evidence relationship list as stored. After SetDefaults this is an empty
			// ObservableCollection rather than null.
			get { return this.evidences; }
			// Evidences and RelatedEvidences use the same element type and the same Relationship
			// attribute and differ only in NavigationPropertyRoute and link property. Assigning
			// one list object to both would make the two associations share one instance.
			set { this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>>(ref this.evidences, value, nameof(Evidences)); }
		}			
		
		/// <summary>Gets or sets the evidence links.</summary>
		/// <value>The evidence links.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "Evidences")]
		public virtual SolreTro.DataTypes.Links EvidenceLinks { get; set; }
		
		/// <summary>Gets or sets the related evidences.</summary>
		/// <value>The related evidences.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "RelatedEvidence")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ShortName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Description = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Prompt = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.ForeignKeyImplied, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.NonForeignKeyImplied, RelationshipTypesLocked=true)]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "RelatedEvidenceLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> RelatedEvidences
		{
			// Returns the stored list of related evidence relationships without copying it.
			get { return this.relatedEvidences; }
			// The route name for this association is RelatedEvidence, while Evidences uses
			// Evidence. Keep the route and LinkPropertyName strings in step with the property
			// names when renaming.
			set { this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>>(ref this.relatedEvidences, value, nameof(RelatedEvidences)); }
		}			
		
		/// <summary>Gets or sets the related evidence links.</summary>
		/// <value>The related evidence links.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "RelatedEvidences")]
		public virtual SolreTro.DataTypes.Links RelatedEvidenceLinks { get; set; }
		
		/// <summary>Gets or sets the type of the evidence.</summary>
		/// <value>The type of the evidence.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "Evidence", IsForeignKey = true)]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", ShortName = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Description = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", Prompt = "resourceF789AE76421016CE41E385FBB41DBC19A8D224D4C95A377C762C19E72BEB1CE2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "EvidenceTypeLink")]
		public virtual SolreTro.ConfigurationPackage.Investigation.IEvidenceType EvidenceType
		{
			// A single-valued association: null until assigned, because SetDefaults creates only
			// collections.
			get { return this.evidenceType; }
			// Assigning through ChangeProperty raises a change for EvidenceType only.
			// EvidenceTypeLink is a single Link, not a Links collection, matching the single
			// reference.
			set { this.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.IEvidenceType>(ref this.evidenceType, value, nameof(EvidenceType)); }
		}			
		
		/// <summary>Gets or sets the type of the evidence link.</summary>
		/// <value>The type of the evidence link.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "EvidenceType")]
		public virtual SolreTro.DataTypes.Link EvidenceTypeLink { get; set; }
		
		/// <summary>Gets or sets the entity identifiers.</summary>
		/// <value>The entity identifiers.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "EntityIdentifier")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "EntityIdentifierLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier> EntityIdentifiers
		{
			// Returns the identifiers collection by reference; edits to its contents bypass
			// ChangeProperty.
			get { return this.entityIdentifiers; }
			// Elements are IEntityIdentifier interfaces, so any implementation can be added. The
			// companion EntityIdentifierLinks is plural to match the collection.
			set { this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier>>(ref this.entityIdentifiers, value, nameof(EntityIdentifiers)); }
		}			
		
		/// <summary>Gets or sets the entity identifier links.</summary>
		/// <value>The entity identifier links.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "EntityIdentifiers")]
		public virtual SolreTro.DataTypes.Links EntityIdentifierLinks { get; set; }
		
		/// <summary>Gets or sets the facts.</summary>
		/// <value>The facts.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "Fact")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", ShortName = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Description = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", Prompt = "resource65FD3ECB83140B95F03BAA47CEA290371A655C1110EFC02A1BE2DFC46F1C4311", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "FactLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IFact> Facts
		{
			// Returns the facts collection by reference. It starts empty after SetDefaults.
			get { return this.facts; }
			// Replacing Facts raises a change for Facts through ChangeProperty. FactLinks is a
			// separate auto-property that this setter does not touch.
			set { this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IFact>>(ref this.facts, value, nameof(Facts)); }
		}			
		
		/// <summary>Gets or sets the fact links.</summary>
		/// <value>The fact links.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "Facts")]
		public virtual SolreTro.DataTypes.Links FactLinks { get; set; }
		
		/// <summary>Gets or sets the investigation project.</summary>
		/// <value>The investigation project.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "Evidence", IsForeignKey = true)]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", ShortName = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Description = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", Prompt = "resourceA7F41C7A368F4A8E79539F19CA1C84E9B057088B3DE2ACDECD3D2FA3C67E433A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.ForeignKeyImplied, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.NonForeignKeyImplied, RelationshipTypesLocked=true)]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "InvestigationProjectLink")]
		public virtual ViewModel.InvestigationProjectViewModel InvestigationProject
		{
			// Single reference typed to the concrete InvestigationProjectViewModel. It stays null
			// after SetDefaults.
			get { return this.investigationProject; }
			// This association and the evidence lists carry a Relationship attribute, but
			// EvidenceType, DocumentPageFragment and the report paragraph do not. Check which
			// group a new association belongs to before copying attributes from one of them.
			set { this.ChangeProperty<ViewModel.InvestigationProjectViewModel>(ref this.investigationProject, value, nameof(InvestigationProject)); }
		}			
		
		/// <summary>Gets or sets the investigation project link.</summary>
		/// <value>The investigation project link.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "InvestigationProject")]
		public virtual SolreTro.DataTypes.Link InvestigationProjectLink { get; set; }
		
		/// <summary>Gets or sets the investigation report paragraph.</summary>
		/// <value>The investigation report paragraph.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "Evidence", IsForeignKey = true)]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", ShortName = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Description = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", Prompt = "resource58F15933F175AFE629749E77F711E2002BD2659A341F5D49E1863326FDBF727C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "InvestigationReportParagraphLink")]
		public virtual ViewModel.InvestigationReportParagraphViewModel InvestigationReportParagraph
		{
			// Returns the report paragraph reference, or null if none has been assigned.
			get { return this.investigationReportParagraph; }
			// Same ChangeProperty pattern as the other single references.
			// InvestigationReportParagraphLink, named in the LinkProperty attribute, is maintained
			// separately.
			set { this.ChangeProperty<ViewModel.InvestigationReportParagraphViewModel>(ref this.investigationReportParagraph, value, nameof(InvestigationReportParagraph)); }
		}			
		
		/// <summary>Gets or sets the investigation report paragraph link.</summary>
		/// <value>The investigation report paragraph link.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "InvestigationReportParagraph")]
		public virtual SolreTro.DataTypes.Link InvestigationReportParagraphLink { get; set; }
		
		/// <summary>Gets or sets the related entities.</summary>
		/// <value>The related entities.</value>
		[SolreTro.Annotations.Attributes.AssociationAttribute(NavigationPropertyRoute = "RelatedEntity")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[global::System.ComponentModel.DataAnnotations.Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(global::SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[SolreTro.Annotations.Attributes.LinkPropertyAttribute(LinkPropertyName = "RelatedEntityLinks")]
		public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>>> RelatedEntities
		{
			// Returns the entity relationship list by reference. Each element has IEntity on its
			// first side and IEvidence on its second.
			get { return this.relatedEntities; }
			// Replacing the list goes through ChangeProperty under the name RelatedEntities. The
			// long generic type must match the field, the SetDefaults assignment and this setter
			// exactly.
			set { this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>>>>(ref this.relatedEntities, value, nameof(RelatedEntities)); }
		}			
		
		/// <summary>Gets or sets the related entity links.</summary>
		/// <value>The related entity links.</value>
		[SolreTro.Annotations.Attributes.SourcePropertyAttribute(SourceLinkPropertyName = "RelatedEntities")]
		public virtual SolreTro.DataTypes.Links RelatedEntityLinks { get; set; }
		#endregion Associations
		#endregion Properties

		#region Methods
		#region General
		/// <summary>Creates a new instance of the <see cref="DepositItemViewModel" /> class.</summary>
		/// <returns>A new instance of the <see cref="DepositItemViewModel" /> class.</returns>
		public static DepositItemViewModel CreateWithDefaults()
		{
			// The parameterless constructor gives an instance with no defaults applied yet; the
			// collection properties are not filled until SetDefaults runs below.
			var result = new DepositItemViewModel();

			// The try/finally guarantees IsLoading is cleared even if SetDefaults throws. In that
			// case the exception reaches the caller and the partly initialised object is never
			// handed out.
			try
			{
				// IsLoading is set before any default is assigned, so every setter call made
				// inside SetDefaults, including the base class's, happens while it is true.
				result.IsLoading = true;
				// Runs the override below, which first applies the base defaults and then assigns
				// the seven empty collections.
				result.SetDefaults();
				// Although the return sits inside try, the finally block still runs before the
				// caller receives the object. The returned instance therefore always has IsLoading
				// false.
				return result;
			}
			finally
			{
				// Reached on both the success path and the exception path, so the flag can never
				// be left true by this factory.
				result.IsLoading = false;
			}
		}

		/// <summary>Sets the default values for the object's properties.</summary>
		public override void SetDefaults()
		{
			// Base defaults go first so the inherited deposit item properties are set before this
			// class adds its own. The base call must stay in place, or the inherited defaults
			// would be skipped.
			base.SetDefaults();
			// Each assignment goes through the public setter and so through ChangeProperty.
			// Calling SetDefaults again on a live instance replaces the collection with a new
			// empty one, dropping any action items it held.
			this.ActionItems = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.IActionItem>();
			// Gives CourtEvidences its own empty observable list. Only collection associations are
			// reset here; single references and the Link/Links properties keep their values.
			this.CourtEvidences = new System.Collections.ObjectModel.ObservableCollection<ViewModel.CourtEvidenceViewModel>();
			// Evidences gets a fresh collection instance. It must stay distinct from the one
			// created for RelatedEvidences on the next line, even though the element type is
			// identical.
			this.Evidences = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>();
			// RelatedEvidences receives its own separate instance, so adding to one evidence list
			// never shows up in the other.
			this.RelatedEvidences = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>();
			// EntityIdentifiers starts empty and observable, so additions raise CollectionChanged
			// for any bound view.
			this.EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier>();
			// Facts starts empty and observable, like the other collections.
			this.Facts = new System.Collections.ObjectModel.ObservableCollection<SolreTro.ConfigurationPackage.Investigation.IFact>();
			// RelatedEntities is the last of the seven collections; any new collection association
			// needs a matching line here, or it stays null after CreateWithDefaults.
			this.RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<SolreTro.ConfigurationPackage.Investigation.IEntity, SolreTro.ConfigurationPackage.Investigation.IEvidence, System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>>>();
		}
		#endregion General

		#region Base
		#region RaisePropertyChanged
		/// <summary>
		/// Called when a property on the object has successfully changed.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			// The base handling for the changed name runs first, so the dependent notifications
			// raised below follow it.
			base.OnPropertyChanged(propertyName);

			// Only DocumentBase and InvestigationDocument get extra handling; every other property
			// name passes through with just the base behaviour.
			switch (propertyName)
			{
				// By this point DocumentBase already holds the new document, so the subscription
				// below attaches to the incoming object, not the old one.
				case nameof(DocumentBase):
					// The pattern match skips subscribing when the new value is null or does not
					// implement INotifyPropertyChanged. The InvestigationDocument notification
					// below is still raised in both cases.
					if (this.DocumentBase is global::System.ComponentModel.INotifyPropertyChanged notifyDocumentBase)
					{
						// Attaches with an empty property name and is matched by a RemoveHandler
						// call with identical arguments in OnPropertyChanging. Removal works
						// because delegates made from the same instance method compare equal;
						// replacing the method group with a lambda would make each call produce a
						// different delegate and break that match.
						global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(source: notifyDocumentBase, handler: DocumentBasePropertyChangedEventHandler, propertyName: string.Empty);
					}

					// InvestigationDocument is computed from DocumentBase, so its change is
					// announced here. Example: DocumentBase goes from null to a DocumentViewModel
					// d, and bindings on InvestigationDocument are told to re-read it and now get
					// d instead of null.
					this.RaisePropertyChanged(propertyName: nameof(InvestigationDocument));
					// Ends the DocumentBase case without falling through to the
					// InvestigationDocument handling.
					break;
				// Handles change notifications that arrive under the name InvestigationDocument,
				// such as the ones raised by the DocumentBase case above and by
				// DocumentBasePropertyChangedEventHandler.
				case nameof(InvestigationDocument):
					// The getter's cast is evaluated here, so a DocumentBase holding a
					// non-DocumentViewModel document gets no listener from this branch.
					if (this.InvestigationDocument is global::System.ComponentModel.INotifyPropertyChanged notifyInvestigationDocument)
					{
						// A second, separate handler is attached to the same document object.
						// Document edits then reach this object along two routes: one re-raises
						// InvestigationDocument and the other re-raises the six flags.
						global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.AddHandler(source: notifyInvestigationDocument, handler: InvestigationDocumentPropertyChangedEventHandler, propertyName: string.Empty);
					}

					// All six flags read through InvestigationDocument, so a change of document
					// changes all their values at once. Example: switching to a document whose
					// Brady is true makes Brady go from false to true without its setter ever
					// running.
					this.RaisePropertyChanged(nameof(Brady));
					// This list of six names must stay identical to the one in
					// InvestigationDocumentPropertyChangedEventHandler. A flag added to only one
					// of the two lists would miss notifications on one of the two paths.
					this.RaisePropertyChanged(nameof(Giglio));
					this.RaisePropertyChanged(nameof(GrandJury));
					this.RaisePropertyChanged(nameof(Jencks));
					this.RaisePropertyChanged(nameof(NotDiscoverable));
					// PhysicalEvidence is raised last; it uses the null-conditional form in its
					// getter but depends on InvestigationDocument in the same way as the others.
					this.RaisePropertyChanged(nameof(PhysicalEvidence));
					// Ends the InvestigationDocument case; no other names are handled.
					break;
			}
		}


		/// <summary>
		/// Called when a property on the object is changing.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		/// <returns>A <see cref="bool"/> indicating whether the property is allowed to change.</returns>
		protected override bool OnPropertyChanging(string propertyName)
		{
			// The base class can refuse the change. Handlers are detached only when the base
			// allows it, so a refused change leaves the current document's subscriptions in place.
			if (base.OnPropertyChanging(propertyName))
			{
				// Handles the same two names as OnPropertyChanged, so each AddHandler there has a
				// RemoveHandler here.
				switch (propertyName)
				{
					// This runs before the new value is stored, so DocumentBase still returns the
					// outgoing document. That ordering is what lets the listener be removed from
					// the right object.
					case nameof(DocumentBase):
						// Nothing was attached to a null or non-notifying document, so there is
						// nothing to remove in that case.
						if (this.DocumentBase is global::System.ComponentModel.INotifyPropertyChanged notifyDocumentBase)
						{
							// Without this removal, the replaced document would keep raising
							// InvestigationDocument changes on this deposit item after it is no
							// longer the current document.
							global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(source: notifyDocumentBase, handler: DocumentBasePropertyChangedEventHandler, propertyName: string.Empty);
						}

						// Leaves the DocumentBase case; the InvestigationDocument listener is
						// removed only when a change arrives under that name.
						break;
					// Mirrors the InvestigationDocument case in OnPropertyChanged; the getter
					// still returns the outgoing document here.
					case nameof(InvestigationDocument):
						if (this.InvestigationDocument is global::System.ComponentModel.INotifyPropertyChanged notifyInvestigationDocument)
						{
							// Detaches the flag handler from the outgoing document, so flag edits
							// on that document stop raising Brady, Giglio and the others on this
							// object.
							global::SolreTro.DataTypes.ViewModel.PropertyChangedEventManager.RemoveHandler(source: notifyInvestigationDocument, handler: InvestigationDocumentPropertyChangedEventHandler, propertyName: string.Empty);
						}

						break;
				}

				// True tells the caller the change may proceed, and the listeners for the outgoing
				// value have already been removed.
				return true;
			}

			// The base refused, so neither value changes and the existing subscriptions stay
			// attached to the current document.
			return false;
		}
		#endregion RaisePropertyChanged

		#region Event Handlers
		/// <summary>
		/// Attached to the document held in DocumentBase. It ignores both sender and the event
		/// arguments, so a change to any property of that document is reported here as a change of
		/// InvestigationDocument.
		/// </summary>
		private void DocumentBasePropertyChangedEventHandler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Passes the name by argument label, like the DocumentBase case in OnPropertyChanged.
			// Bindings on InvestigationDocument then re-read it after any document edit.
			this.RaisePropertyChanged(propertyName: nameof(InvestigationDocument));
		}

		/// <summary>
		/// Attached to the document returned by InvestigationDocument. It ignores which property
		/// changed and raises all six flags every time. Example: the document raises GrandJury;
		/// this handler raises Brady, Giglio, GrandJury, Jencks, NotDiscoverable and
		/// PhysicalEvidence, and the five unchanged ones simply re-read the same values.
		/// </summary>
		private void InvestigationDocumentPropertyChangedEventHandler(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The order matches OnPropertyChanged and is alphabetical by name; it has no effect on
			// the values read.
			this.RaisePropertyChanged(nameof(Brady));
			this.RaisePropertyChanged(nameof(Giglio));
			this.RaisePropertyChanged(nameof(GrandJury));
			this.RaisePropertyChanged(nameof(Jencks));
			this.RaisePropertyChanged(nameof(NotDiscoverable));
			// Last of the six notifications. A new flag property that reads through
			// InvestigationDocument needs a matching line here and in OnPropertyChanged.
			this.RaisePropertyChanged(nameof(PhysicalEvidence));
		}
		#endregion Event Handlers
		#endregion Base
		#endregion Methods
	}
	#endregion DepositItemViewModel
	#endregion Classes
	#endregion Entities
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using Resources = SolreTro.Entities.ViewModel.Properties.Strings;

namespace SolreTro.Entities.ViewModel
{
	/// <summary>
	/// The generated and locked class that contains all properties and other class features for the
	/// Entity Identifier View Model that this project is intended to control.
	/// </summary>
	[SearchCategory(CategoryName = "Entity Qualifier")]
	[In8UIClassDescription(ResourceType = typeof(Resources), ResourceName = "resourceEEBC78E7F63C5824746DC8CF37D3703A10D0777BFDEDF3B4C328943C6C989FA9")]
	[In8UISingularName(ResourceType = typeof(Resources), ResourceName = "resourceEEBC78E7F63C5824746DC8CF37D3703A10D0777BFDEDF3B4C328943C6C989FA9")]
	[In8UIPluralName(ResourceType = typeof(Resources), ResourceName = "resource96B23723A20392403C27559B160E130B23DF7978A6ACE27850C6C8DAC91F5C7F")]
	[MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class EntityIdentifierViewModel : DatedQualifierViewModel, IEntityIdentifier
	{
		/// <summary>
		/// DataAccessObject object accessor for CanDelete
		/// </summary>
		private bool canDelete;
		/// <summary>
		/// DataAccessObject object accessor for EntityIdentifierEditorType
		/// </summary>
		private string entityIdentifierEditorType;
		/// <summary>
		/// DataAccessObject object accessor for Entities
		/// </summary>
		private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> entities;
		/// <summary>
		/// DataAccessObject object accessor for RelatedEntities
		/// </summary>
		private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> relatedEntities;
		/// <summary>
		/// DataAccessObject object accessor for Entity
		/// </summary>
		private IEntity entity;
		/// <summary>
		/// DataAccessObject object accessor for EntityIdentifierType
		/// </summary>
		private IEntityIdentifierType entityIdentifierType;

		/// <summary>
		/// Gets/Sets the can delete value in the data access object.
		/// </summary>
		[In8UIRequired]
		[Required]
		[In8UIPropertyLabel(ResourceType = typeof(Resources), ResourceName = "resource4C6291986E40B3ACB22830AFA993276814DED21172C3A2D477FEB9F9D167AB6E")]
		[In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "resource4C6291986E40B3ACB22830AFA993276814DED21172C3A2D477FEB9F9D167AB6E")]
		[In8UIPropertyDescription(ResourceType = typeof(Resources), ResourceName = "resource42669CAC8504891B64441A3D2C7394C9A6FF7C0A8684C068EC693542CC776ADD")]
		[In8UIPropertyWatermark(ResourceType = typeof(Resources), ResourceName = "resourceC715BFEB6FC35C8CC83B753C46CC48959A2730A72DE545FFC6F167BE4CEA1845")]
		[In8UIVisible]
		[Browsable(false)]
		[Display(Name = "resource4C6291986E40B3ACB22830AFA993276814DED21172C3A2D477FEB9F9D167AB6E", ShortName = "resource4C6291986E40B3ACB22830AFA993276814DED21172C3A2D477FEB9F9D167AB6E", Description = "resource42669CAC8504891B64441A3D2C7394C9A6FF7C0A8684C068EC693542CC776ADD", Prompt = "resourceC715BFEB6FC35C8CC83B753C46CC48959A2730A72DE545FFC6F167BE4CEA1845", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Resources))]
		[In8UIColumnPosition(2)]
		[In8UISequence(SequenceType = UISequenceType.Edit, Sequence = 1)]
		public virtual bool CanDelete
		{
			get
			{
				return canDelete;
			}
			set
			{
				this.ChangeProperty(ref canDelete, value, "CanDelete");
			}
		}
		/// <summary>
		/// Gets/Sets the display description value in the data access object.
		/// </summary>
		[DependentProperty("ShortDescription")]
		[DependentProperty("EntityIdentifierType")]
		[In8UIPropertyLabel(ResourceType = typeof(Resources), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468")]
		[In8UIPropertyDescription(ResourceType = typeof(Resources), ResourceName = "resourceE025CEED019F97D5E2680C41639B38EC801F6059A6C90A8C91227A3E37A650ED")]
		[In8UIPropertyWatermark(ResourceType = typeof(Resources), ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.ToLower)]
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceE025CEED019F97D5E2680C41639B38EC801F6059A6C90A8C91227A3E37A650ED", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Resources))]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get
			{
				return (EntityIdentifierTypeString ?? Resources.resource1F39919B6C22A3B1789EDE6B5F323FE1FE056FF2C980E6B2FE577E9C896530F4) + " - " + (ShortDescription ?? Resources.resourceB3041A39267CF7044047D86D38174CEA9EEF02953699ED0D5A5E6BBEA21EB176);
			}
		}
		/// <summary>
		/// Obnonor Metadata accessor for the display value in the data access object.
		/// </summary>
		[DependentProperty("EntityIdentifierType")]
		[In8DoNotPersist]
		[In8UIPropertyLabel(ResourceType = typeof(Resources), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
		[In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF")]
		[In8UIPropertyDescription(ResourceType = typeof(Resources), ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656")]
		[In8UIPropertyWatermark(ResourceType = typeof(Resources), ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.ToLower)]
		[NotMapped]
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Resources))]
		[ReadOnly(true)]
		public virtual string EntityIdentifierTypeString
		{
			get
			{
				return ((IMetadataItem)EntityIdentifierType)?.Description ?? Resources.resourceBE65F639F2655B4F6D9C4976435E5A04AB640EFAE10BD253AAD0B617EA8145FF;
			}
		}
		/// <summary>
		/// Gets/Sets the entity identifier editor type value in the data access object.
		/// </summary>
		[In8UIPropertyLabel(ResourceType = typeof(Resources), ResourceName = "resource0380330C11862F0AA2E3FCB22C02AF156F019B949A0FCFAFBB26442F2752235E")]
		[In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "resource0380330C11862F0AA2E3FCB22C02AF156F019B949A0FCFAFBB26442F2752235E")]
		[In8UIPropertyDescription(ResourceType = typeof(Resources), ResourceName = "resource3C83D6F21D5A3BACCC32423AC531337AFBAFC911DBFE1C5D0C679BAC124483A8")]
		[In8UIPropertyWatermark(ResourceType = typeof(Resources), ResourceName = "resource2497CC0096AC9E6EC797E7E05D5543879642F12B2FD398F6E9D15EB13DA2697D")]
		[In8UIVisible]
		[Browsable(false)]
		[Display(Name = "resource0380330C11862F0AA2E3FCB22C02AF156F019B949A0FCFAFBB26442F2752235E", ShortName = "resource0380330C11862F0AA2E3FCB22C02AF156F019B949A0FCFAFBB26442F2752235E", Description = "resource3C83D6F21D5A3BACCC32423AC531337AFBAFC911DBFE1C5D0C679BAC124483A8", Prompt = "resource2497CC0096AC9E6EC797E7E05D5543879642F12B2FD398F6E9D15EB13DA2697D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Resources))]
		[In8UIColumnPosition(3)]
		[In8UICasing(CasingType = StringCasingType.ToLower)]
		public virtual string EntityIdentifierEditorType
		{
			get
			{
				return entityIdentifierEditorType;
			}
			set
			{
				this.ChangeProperty(ref entityIdentifierEditorType, value, "EntityIdentifierEditorType");
			}
		}
		/// <summary>
		/// Gets/Sets the entities value in the data access object.
		/// </summary>
		[Association("Entity", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Resources), ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794")]
		[In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794")]
		[In8UIPropertyDescription(ResourceType = typeof(Resources), ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794")]
		[In8UIPropertyWatermark(ResourceType = typeof(Resources), ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794")]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Resources))]
		[LinkProperty("EntityLinks")]
		public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
		{
			get
			{
				return entities;
			}
			set
			{
				this.ChangeProperty(ref entities, value, "Entities");
			}
		}
		/// <summary>
		/// Obnonor Metadata Link accessor for the Entities property in the data access
		/// object.
		/// </summary>
		[SourceProperty("Entities")]
		public virtual Links EntityLinks { get; set; }
		/// <summary>
		/// Gets/Sets the related entities value in the data access object.
		/// </summary>
		[Association("RelatedEntity", null, null)]
		[In8UIPropertyLabel(ResourceType = typeof(Resources), ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768")]
		[In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768")]
		[In8UIPropertyDescription(ResourceType = typeof(Resources), ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768")]
		[In8UIPropertyWatermark(ResourceType = typeof(Resources), ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768")]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Resources))]
		[LinkProperty("RelatedEntityLinks")]
		public virtual ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
		{
			get
			{
				return relatedEntities;
			}
			set
			{
				this.ChangeProperty(ref relatedEntities, value, "RelatedEntities");
			}
		}
		/// <summary>
		/// Obnonor Metadata Link accessor for the RelatedEntities property in the data access
		/// object.
		/// </summary>
		[SourceProperty("RelatedEntities")]
		public virtual Links RelatedEntityLinks { get; set; }
		/// <summary>
		/// Gets/Sets the entity value in the data access object.
		/// </summary>
		[Association("EntityIdentifier", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceType = typeof(Resources), ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8")]
		[In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8")]
		[In8UIPropertyDescription(ResourceType = typeof(Resources), ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8")]
		[In8UIPropertyWatermark(ResourceType = typeof(Resources), ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8")]
		[Relationship(RelationshipTypeObject1 = RelationshipType.OneToMany, RelationshipTypeObject2 = RelationshipType.ManyToOne, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[Display(Name = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ShortName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", Description = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", Prompt = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Resources))]
		[LinkProperty("EntityLink")]
		public virtual IEntity Entity
		{
			get
			{
				return entity;
			}
			set
			{
				this.ChangeProperty(ref entity, value, "Entity");
			}
		}
		/// <summary>
		/// Obnonor Metadata Link accessor for the Entity property in the data access object.
		/// </summary>
		[SourceProperty("Entity")]
		public virtual Link EntityLink { get; set; }
		/// <summary>
		/// Gets/Sets the entity identifier type value in the data access object.
		/// </summary>
		[Association("EntityIdentifier", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceType = typeof(Resources), ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E")]
		[In8UIColumnLabel(ResourceType = typeof(Resources), ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E")]
		[In8UIPropertyDescription(ResourceType = typeof(Resources), ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E")]
		[In8UIPropertyWatermark(ResourceType = typeof(Resources), ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E")]
		[In8UIVisible]
		[Browsable(false)]
		[Display(Name = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ShortName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", Description = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", Prompt = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Resources))]
		[LinkProperty("EntityIdentifierTypeLink")]
		public virtual IEntityIdentifierType EntityIdentifierType
		{
			get
			{
				return entityIdentifierType;
			}
			set
			{
				this.ChangeProperty(ref entityIdentifierType, value, "EntityIdentifierType");
			}
		}
		/// <summary>
		/// Obnonor Metadata Link accessor for the EntityIdentifierType property in the data
		/// access object.
		/// </summary>
		[SourceProperty("EntityIdentifierType")]
		public virtual Link EntityIdentifierTypeLink { get; set; }
		public static EntityIdentifierViewModel CreateWithDefaults()
		{
			var instance = new EntityIdentifierViewModel();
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
		/// <summary>
		/// Resets all properties to their default values, essentially creating a new instance.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
			RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
			CanDelete = false;
		}
		/// <summary>
		/// Called whenever a property has been changed.
		/// </summary>
		/// <param name="propertyName">The name of the property that has changed.</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case "EntityIdentifierType":
					var addedSource = EntityIdentifierType as INotifyPropertyChanged;
					if (addedSource != null)
						PropertyChangedEventManager.AddHandler(addedSource,
							EntityIdentifierTypeDescriptionPropertyChangedEventHandler, "Description");
					RaisePropertyChanged("DisplayDescription");
					RaisePropertyChanged("EntityIdentifierTypeString");
					break;
				case "ShortDescription":
					RaisePropertyChanged("DisplayDescription");
					break;
			}
		}
		/// <summary>
		/// Called whenever a property is about to be changed.
		/// </summary>
		/// <param name="propertyName">The name of the property that is changing.</param>
		/// <returns>Returns true when the change is cancelled.</returns>
		protected override bool OnPropertyChanging(string propertyName)
		{
			if (base.OnPropertyChanging(propertyName)) return true;
			switch (propertyName)
			{
				case "EntityIdentifierType":
					var removedSource = EntityIdentifierType as INotifyPropertyChanged;
					if (removedSource != null)
						PropertyChangedEventManager.RemoveHandler(removedSource,
							EntityIdentifierTypeDescriptionPropertyChangedEventHandler, "Description");
					break;
			}
			return false;
		}
		/// <summary>
		/// An event handler function used to catch the change event from EntityIdentifierType for classes that implement the
		/// INotifyPropertyChanged interface on the property Description.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The property changed event arguments.</param>
		private void EntityIdentifierTypeDescriptionPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
		{
			RaisePropertyChanged("DisplayDescription");
			RaisePropertyChanged("EntityIdentifierTypeString");
		}
	}
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.Entities.ViewModel.Properties;
using SolreTro.Project;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Entities.ViewModel
{
	[In8UISupportsCustomIcon(true)]
	[SearchCategoryAttribute(CategoryName = "Entity")]
    [In8UIClassDescription(ResourceName = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = "resourceB11179E648F3C6EFF23013BAFEE9D2AB998446A35F2D08519E0A7C25D6A55C38", ResourceType = typeof(Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIIconGlyph(ResourceKey = "BusinessGlyph", ResourceUri = "pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
	[In8UIUserCreate(CanUserCreate = true)]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class BusinessViewModel : EntityViewModel, IBusiness, IPersonBusiness, IUserCreatable
	{
				// Fields

		private string description;

		private string tin;

		private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> entities;

		private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> relatedEntities;

		private ICollection<IActionItem> actionItems;

		private ICollection<IEntityIdentifier> entityIdentifiers;








		// Properties
		[In8UIRequired]
		[Required]
		[StringLength(250)]
		[In8UIStringLengthValidation(250)]
		[In8UIPropertyLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ResourceType = typeof(Strings))]
		[In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Proper)]
		[Display(Name = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", ShortName = "resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50", Description = "resource548B518E0E8DAC3F0D8D05AE0F944F1053B995D724D0DEDA477F45313C771E5E", Prompt = "resource6814BFA8ACDBA279161B0AA0C8B55B7298790893E86E206A3AD97C038D12C209", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIPropertyDescription(ResourceName = "resource548B518E0E8DAC3F0D8D05AE0F944F1053B995D724D0DEDA477F45313C771E5E", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource6814BFA8ACDBA279161B0AA0C8B55B7298790893E86E206A3AD97C038D12C209", ResourceType = typeof(Strings))]
		[In8UISequence(SequenceType = UISequenceType.Edit, Sequence = 1)]
		[In8UIColumnPosition(1)]
		[Browsable(false)]
		[In8UIVisible]
		[MergableProperty(true)]
		public override string Description
		{
			get { return description; }
			set
			{
				ChangeProperty(ref description, value, "Description");
			}
		}



		[StringLength(50)]
		[In8UIStringLengthValidation(50)]
		[In8UIPropertyLabel(ResourceName = "resourceE24891DD2D0395E81DBBC91DDC43E19E02E645648D7D9FE3B51BA7AE8FC2D8F4", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceE24891DD2D0395E81DBBC91DDC43E19E02E645648D7D9FE3B51BA7AE8FC2D8F4", ResourceType = typeof(Strings))]
		[In8UIMask(ResourceName = "resource7B927DA41CC5CA0B41F835D45F5E3FDE89A137C9A9955C40259067FD6FB7E7EB", ResourceType = typeof(Strings))]
		[In8UIDisplayFormat(ResourceName = "resource6173F20B87365A4C623299A3DD52C277E315B5186DA2606FFAF0B951420F12F6", ResourceType = typeof(Strings))]
		[In8UIRegularExpressionValidation(ResourceName = "resource2420CF1827E8DCDFB0CA99E737E2441F2670FB75ECF7148C7A6CC71C32C933FF",
			ErrorMessageResourceName = "resourceBCBF504F096B228586CE22F4647B96065ED3E470A83C2BDE73F2DE40C262FC26",
			ErrorMessageResourceType = typeof(Strings), ShouldShowErrorMessage = false)]
		[In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Lower)]
		[Display(Name = "resourceE24891DD2D0395E81DBBC91DDC43E19E02E645648D7D9FE3B51BA7AE8FC2D8F4", ShortName = "resourceE24891DD2D0395E81DBBC91DDC43E19E02E645648D7D9FE3B51BA7AE8FC2D8F4", Description = "resourceA76D4BB20EB82DB50B5455018CD789748DA537A05BB7288D667850EECB664B63", Prompt = "resource780C7B1804E502D99223F64D6FE71E73FE4C825778EC6E6A2D5D3556D5985DAF", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIPropertyDescription(ResourceName = "resourceA76D4BB20EB82DB50B5455018CD789748DA537A05BB7288D667850EECB664B63", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource780C7B1804E502D99223F64D6FE71E73FE4C825778EC6E6A2D5D3556D5985DAF", ResourceType = typeof(Strings))]
		[In8UISequence(SequenceType = UISequenceType.Edit, Sequence = 2)]
		[In8UIColumnPosition(2)]
		[Browsable(false)]
		[In8UIVisible]
		[MergableProperty(true)]
		public virtual string Tin
		{
			get { return tin; }
			set
			{
				ChangeProperty(ref tin, value, "Tin");
			}
		}



		[DependentProperty("Description")]
		[In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
		[In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Lower)]
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIPropertyDescription(ResourceName = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
		[Browsable(false)]
		[In8UIVisible]
		[MergableProperty(true)]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get { return Description; }
		}

		[DependentProperty("Tin")]
		[In8DoNotPersist]
		[NotMapped]
		[In8UIPropertyLabel(ResourceName = "resourceE9C020580B86B461A34601637D9DB9B0C90FCD36E10DBB86F25FFEB6CC1FD008", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceE9C020580B86B461A34601637D9DB9B0C90FCD36E10DBB86F25FFEB6CC1FD008", ResourceType = typeof(Strings))]
		[In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Lower)]
		[Display(Name = "resourceE9C020580B86B461A34601637D9DB9B0C90FCD36E10DBB86F25FFEB6CC1FD008", ShortName = "resourceE9C020580B86B461A34601637D9DB9B0C90FCD36E10DBB86F25FFEB6CC1FD008", Description = "resource0C0EC78C1EE4010738AACCC13E0FEEADB88483F5A68592ED096DAB694DA0F21B", Prompt = "resource989B44E2A7379E142909559AEFB6BF11F11D7531EBCCB323C25D01A913C7AF1C", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIPropertyDescription(ResourceName = "resource0C0EC78C1EE4010738AACCC13E0FEEADB88483F5A68592ED096DAB694DA0F21B", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource989B44E2A7379E142909559AEFB6BF11F11D7531EBCCB323C25D01A913C7AF1C", ResourceType = typeof(Strings))]
		[Browsable(false)]
		[In8UIVisible]
		[ReadOnly(true)]
		public virtual string TinDisplay
		{
			get
			{
				if (string.IsNullOrEmpty(Tin))
				{
					return string.Empty;
				}

				var formattedTin = Tin.Length < 2 ? Tin : Tin.Insert(2, "-");
				return Strings.resourceE24891DD2D0395E81DBBC91DDC43E19E02E645648D7D9FE3B51BA7AE8FC2D8F4 + ": " + formattedTin;
			}
		}

		[DependentProperty("Tin")]
		[In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
		[In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Lower)]
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIPropertyDescription(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
		[Browsable(false)]
		[In8UIVisible]
		[MergableProperty(true)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get { return TinDisplay ?? ""; }
		}
		[Association("Business")]
		[In8UIPropertyLabel(ResourceName = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", ResourceType = typeof(Strings))]
		[Display(Name = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", ShortName = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", Description = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", Prompt = "resource76F68A75F01ED76F5A02ADA71A3765A38EF2C45BA99106EE5A4BD5678D7BBDD0", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("BusinessLinks")]
		public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Businesses
		{
			get
			{
				return new SolreTro.Collections.FilteredCollection<
					IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>,
					IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>(
					RelatedEntities,
					item => item.Object2 is BusinessViewModel);
			}
		}

		[SourceProperty("Businesses")]
		public override Links BusinessLinks { get; set; }

		[Association("Entity")]
		[In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Entity, RelationshipTypeObject2 = RelationshipType.QualificationObject1, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntityLinks")]
		public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
		{
			get { return entities; }
			set
			{
				ChangeProperty(ref entities, value, "Entities");
			}
		}

		[SourceProperty("Entities")]
		public override Links EntityLinks { get; set; }

		[Association("RelatedEntity")]
		[In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Entity, RelationshipTypeObject2 = RelationshipType.QualificationObject1, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("RelatedEntityLinks")]
		public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
		{
			get { return relatedEntities; }
			set
			{
				ChangeProperty(ref relatedEntities, value, "RelatedEntities");
			}
		}

		[SourceProperty("RelatedEntities")]
		public override Links RelatedEntityLinks { get; set; }

		[Association("ActionItem")]
		[In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("ActionItemLinks")]
		public override ICollection<IActionItem> ActionItems
		{
			get { return actionItems; }
			set
			{
				ChangeProperty(ref actionItems, value, "ActionItems");
			}
		}

		[SourceProperty("ActionItems")]
		public override Links ActionItemLinks { get; set; }

		[Association("EntityIdentifier")]
		[In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Entity, RelationshipTypeObject2 = RelationshipType.QualificationObject1, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("EntityIdentifierLinks")]
		public override ICollection<IEntityIdentifier> EntityIdentifiers
		{
			get { return entityIdentifiers; }
			set
			{
				ChangeProperty(ref entityIdentifiers, value, "EntityIdentifiers");
			}
		}

		[SourceProperty("EntityIdentifiers")]
		public override Links EntityIdentifierLinks { get; set; }

		public static new BusinessViewModel CreateWithDefaults()
		{
			var instance = new BusinessViewModel();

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

			Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
			RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
			ActionItems = new ObservableCollection<IActionItem>();
			EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
		}

		protected override void OnPropertyChanged(String propertyName)
		{
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{
				case "Description":
					RaisePropertyChanged("DisplayDescription");
					break;

				case "Tin":
					RaisePropertyChanged("DetailDescription");
					RaisePropertyChanged("TinDisplay");
					break;

			}
		}
		
	}
}

using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.ObjectModel;
using System.Runtime;


namespace SolreTro.Entities.ViewModel
{
    /// <summary>
    /// Model wrapper class for Plane
    /// </summary>
    [SolreTro.Annotations.Attributes.In8UISupportsCustomIcon(true)]
	[SolreTro.Annotations.Attributes.SearchCategory(CategoryName="Entity")]
    [SolreTro.Annotations.Attributes.In8UIClassDescription(ResourceName = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UISingularName(ResourceName = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", ResourceType = typeof(Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPluralName(ResourceName = "resourceDF0F0C71B0EDA726D2519F97E5BC0527CC9DEDA981030015FC2268E3FFE549A6", ResourceType = typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIClassCanvasObject(ShowOnCanvas = true)]
    [SolreTro.Annotations.Attributes.In8UIIconGlyph(ResourceKey = "PlaneGlyph", ResourceUri = "pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
	[SolreTro.Annotations.Attributes.In8UIUserCreate(CanUserCreate = true)]
	public class PlaneViewModel : EntityViewModel, IPlane
	{
		#region Fields
		private string description;
		private string tailNumber;
		private string icao;
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> entities;
		private System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> relatedEntities;
		private System.Collections.Generic.ICollection<IGpsTracker> gpsTrackers;
		private System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> actionItems;
		private System.Collections.Generic.ICollection<IEntityIdentifier> entityIdentifiers;
		#endregion // Fields
		
	
		#region Properties
		[SolreTro.Annotations.Attributes.In8UIRequired]
		[System.ComponentModel.DataAnnotations.Required]
		[SolreTro.Annotations.Attributes.In8UIStringLengthValidation(250)]
		[System.ComponentModel.DataAnnotations.StringLength(250)]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource7D69BFACD144365FEF49E26E7BF4546A78FC8F830B97B931DDB700CB6F4A70BD", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698", Prompt = "resource7D69BFACD144365FEF49E26E7BF4546A78FC8F830B97B931DDB700CB6F4A70BD", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[SolreTro.Annotations.Attributes.In8UIColumnPosition(1)]
		[SolreTro.Annotations.Attributes.In8UISequence(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Create, Sequence = 1)]
		[SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.AsIs)]
		public override string Description
		{
			get { return this.description; }
			set
			{
                if (description != value)
				{
                    description = value;
					OnPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// Stores the tailNumber
		/// </summary>
		[SolreTro.Annotations.Attributes.In8UIStringLengthValidation(50)]
		[System.ComponentModel.DataAnnotations.StringLength(50)]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceE192BA515C135DE8A4F504397CB6FB75C6FEC0E6E61DE1667A4BBD7F2C9B1AEE", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceE192BA515C135DE8A4F504397CB6FB75C6FEC0E6E61DE1667A4BBD7F2C9B1AEE", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceD5579D115431E5D3BE9D64B7CE174FDCCBB3EA879F051B9F5F1B3EF56208386A", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource324A81C2C232A5B7F2CACDBA4495A1378A3DF61947A46F85EED488CE8EF9469D", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceE192BA515C135DE8A4F504397CB6FB75C6FEC0E6E61DE1667A4BBD7F2C9B1AEE", ShortName = "resourceE192BA515C135DE8A4F504397CB6FB75C6FEC0E6E61DE1667A4BBD7F2C9B1AEE", Description = "resourceD5579D115431E5D3BE9D64B7CE174FDCCBB3EA879F051B9F5F1B3EF56208386A", Prompt = "resource324A81C2C232A5B7F2CACDBA4495A1378A3DF61947A46F85EED488CE8EF9469D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[SolreTro.Annotations.Attributes.In8UIColumnPosition(2)]
		[SolreTro.Annotations.Attributes.In8UISequence(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Create, Sequence = 2)]
		[SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.AsIs)]
		public virtual string TailNumber
		{
			get { return this.tailNumber; }
			set
			{
                if (tailNumber != value)
				{
                    tailNumber = value;
					OnPropertyChanged("TailNumber");
				}
			}
		}
		
		/// <summary>
		/// Stores the icao
		/// </summary>
		[SolreTro.Annotations.Attributes.In8UIStringLengthValidation(75)]
		[System.ComponentModel.DataAnnotations.StringLength(75)]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceFBE27652285FDCCB6B08683382AF8DE4E88B5D68CC529BE952170F2FFFC67E0F", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceFBE27652285FDCCB6B08683382AF8DE4E88B5D68CC529BE952170F2FFFC67E0F", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource2C73FCD0BCA00242094223C773EEE265D86D07043FD47F377D8258EF454E4F6E", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource72249B1EBC3082D8EE8C34AE0ACD349F20DCC916D29F99510E12A0855D074B40", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceFBE27652285FDCCB6B08683382AF8DE4E88B5D68CC529BE952170F2FFFC67E0F", ShortName = "resourceFBE27652285FDCCB6B08683382AF8DE4E88B5D68CC529BE952170F2FFFC67E0F", Description = "resource2C73FCD0BCA00242094223C773EEE265D86D07043FD47F377D8258EF454E4F6E", Prompt = "resource72249B1EBC3082D8EE8C34AE0ACD349F20DCC916D29F99510E12A0855D074B40", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[SolreTro.Annotations.Attributes.In8UIColumnPosition(3)]
		[SolreTro.Annotations.Attributes.In8UISequence(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Detail, Sequence = 3)]
		[SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.AsIs)]
		public virtual string Icao
		{
			get { return this.icao; }
			set
			{
                if (icao != value)
				{
                    icao = value;
					OnPropertyChanged("Icao");
				}
			}
		}
		
		/// <summary>
		/// Stores the entityTypeDescription
		/// </summary>
		[SolreTro.Annotations.Attributes.In8DoNotPersist]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ShortName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", Description = "resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", Prompt = "resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.AsIs)]
		[NotMapped]
		[ReadOnly(true)]
		public override string EntityTypeDescription
		{
			get { return Properties.Strings.resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3; }
		}
		
		/// <summary>
		/// Stores the displayDescription
		/// </summary>
		[SolreTro.Annotations.Attributes.DependentProperty("Description")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.AsIs)]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get { return Description; }
		}
		
		/// <summary>
		/// Stores the detailDescription
		/// </summary>
		[SolreTro.Annotations.Attributes.DependentProperty("TailNumber")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.AsIs)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get { return TailNumber; }
		}
		
		/// <summary>
		/// Stores the Planes
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("Plane")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", ShortName = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", Description = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", Prompt = "resourceC66523FC0372C5CB81B1AA00D3988E9C6E660EF1C0168B3CFF6D25A42BA363E3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[SolreTro.Annotations.Attributes.LinkProperty("PlaneLinks")]
		public override System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> Planes
		{
			get { return new SolreTro.Collections.FilteredCollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection< SolreTro.DataTypes.IQualifier>>, 
			        SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection< SolreTro.DataTypes.IQualifier>>>(RelatedEntities, item => (item.Object2 is PlaneViewModel)); }
		}
		
		/// <summary>
		/// Stores the PlaneLinks
		/// </summary>
		[SolreTro.Annotations.Attributes.SourceProperty("Planes")]
		public override SolreTro.DataTypes.Links PlaneLinks
		{
			get;
			set;
		}
		
		/// <summary>
		/// Stores the Entities
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("Entity")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Ignored, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Set, RelationshipTypesLocked=true)]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[SolreTro.Annotations.Attributes.LinkProperty("EntityLinks")]
		public override System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> Entities
		{
			get { return this.entities; }
			set
			{
                if (entities != value)
				{
                    entities = value;
					OnPropertyChanged("Entities");
				}
			}
		}
		
		/// <summary>
		/// Stores the EntityLinks
		/// </summary>
		[SolreTro.Annotations.Attributes.SourceProperty("Entities")]
		public override SolreTro.DataTypes.Links EntityLinks
		{
			get;
			set;
		}
		
		/// <summary>
		/// Stores the RelatedEntities
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("RelatedEntity")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Ignored, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Set, RelationshipTypesLocked=true)]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[SolreTro.Annotations.Attributes.LinkProperty("RelatedEntityLinks")]
		public override System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>> RelatedEntities
		{
			get { return this.relatedEntities; }
			set
			{
                if (relatedEntities != value)
				{
                    relatedEntities = value;
					OnPropertyChanged("RelatedEntities");
				}
			}
		}
		
		/// <summary>
		/// Stores the RelatedEntityLinks
		/// </summary>
		[SolreTro.Annotations.Attributes.SourceProperty("RelatedEntities")]
		public override SolreTro.DataTypes.Links RelatedEntityLinks
		{
			get;
			set;
		}
		
		/// <summary>
		/// Stores the GpsTrackers
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("GpsTracker")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", ShortName = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Description = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", Prompt = "resource66BF24424E42FFFA635866357A7F08D472025C2DF19F7F3ACBDAACF4740F8E27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[SolreTro.Annotations.Attributes.LinkProperty("GpsTrackerLinks")]
		public virtual System.Collections.Generic.ICollection<IGpsTracker> GpsTrackers
		{
			get { return this.gpsTrackers; }
			set
			{
                if (gpsTrackers != value)
				{
                    gpsTrackers = value;
					OnPropertyChanged("GpsTrackers");
				}
			}
		}
		
		/// <summary>
		/// Stores the GpsTrackerLinks
		/// </summary>
		[SolreTro.Annotations.Attributes.SourceProperty("GpsTrackers")]
		public virtual SolreTro.DataTypes.Links GpsTrackerLinks
		{
			get;
			set;
		}
		
		/// <summary>
		/// Stores the ActionItems
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("ActionItem")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[SolreTro.Annotations.Attributes.LinkProperty("ActionItemLinks")]
		public override System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> ActionItems
		{
			get { return this.actionItems; }
			set
			{
                if (actionItems != value)
				{
                    actionItems = value;
					OnPropertyChanged("ActionItems");
				}
			}
		}
		
		/// <summary>
		/// Stores the ActionItemLinks
		/// </summary>
		[SolreTro.Annotations.Attributes.SourceProperty("ActionItems")]
		public override SolreTro.DataTypes.Links ActionItemLinks
		{
			get;
			set;
		}
		
		/// <summary>
		/// Stores the EntityIdentifiers
		/// </summary>
		[SolreTro.Annotations.Attributes.Association("EntityIdentifier")]
		[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1=SolreTro.DataTypes.RelationshipType.Ignored, RelationshipTypeObject2=SolreTro.DataTypes.RelationshipType.Set, RelationshipTypesLocked=true)]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[SolreTro.Annotations.Attributes.LinkProperty("EntityIdentifierLinks")]
		public override System.Collections.Generic.ICollection<IEntityIdentifier> EntityIdentifiers
		{
			get { return this.entityIdentifiers; }
			set
			{
                if (entityIdentifiers != value)
				{
                    entityIdentifiers = value;
					OnPropertyChanged("EntityIdentifiers");
				}
			}
		}
		
		/// <summary>
		/// Stores the EntityIdentifierLinks
		/// </summary>
		[SolreTro.Annotations.Attributes.SourceProperty("EntityIdentifiers")]
		public override SolreTro.DataTypes.Links EntityIdentifierLinks
		{
			get;
			set;
		}
		#endregion // Properties

        #region Methods

        #region Initialization Methods
    

        public static PlaneViewModel CreateWithDefaults()
        {
            PlaneViewModel result = new PlaneViewModel();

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
        #endregion // Initialization Methods

        #region Model Methods

		
		/// <summary>
		/// method for Model SetDefaults
		/// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Entities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>();
            RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<SolreTro.DataTypes.IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<SolreTro.DataTypes.IQualifier>>>();
            GpsTrackers = new System.Collections.ObjectModel.ObservableCollection<IGpsTracker>();
            ActionItems = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.IActionItem>();
            EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<IEntityIdentifier>();
        }
        #endregion // Model Methods

        #region Event Handler Methods
        protected override void OnPropertyChanged(string propertyName)
        {
            // We'll need to manually fire off change notifications for properties
            // that update other properties from switch case statements below.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                // Handles updating DisplayDescription when Description changes
                case "Description":
                    RaisePropertyChanged("DisplayDescription");
                    break;
                // Handles updating DetailDescription when TailNumber changes
                case "TailNumber":
                    RaisePropertyChanged("DetailDescription");
                    break;
            }
        }

        #endregion // Event Handler Methods
        #endregion // Methods

    }
}

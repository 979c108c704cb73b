using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using System.Collections;
using System.Collections.Concurrent;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Globalization;
using SolreTro.Entities;
using SolreTro.Collections;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.Project;
using SolreTro.DataTypes.Annotations;
using Strings = SolreTro.Entities.ViewModel.Properties.Strings;
namespace SolreTro.Entities.ViewModel
{
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    [In8UIIconGlyphAttribute(ResourceUri = @"pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml", ResourceKey = @"IPAddressGlyph")]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56))]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0E856338CD9C1EACCEE9335FE83ED59768E88A1D4688814652746E0A91DB5C97))]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UISupportsCustomIcon(true)]
    [SearchCategory(CategoryName = "Entity")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class IPAddressViewModel : EntityViewModel, IIPAddress, IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
    {

private string description;
private ICollection<IQualifiedRelationship<IEntity,IEntity,ICollection<IQualifier>>> entities;
private ICollection<IQualifiedRelationship<IEntity,IEntity,ICollection<IQualifier>>> relatedEntities;
private ICollection<IActionItem> actionItems;
private ICollection<IEntityIdentifier> entityIdentifiers;

///<summary>
///This is used by the ProjectConfigurationGenerator to set defaults for a newly created entity view model
///</summary>
public static IPAddressViewModel CreateWithDefaults()
{
var item = new IPAddressViewModel();
try
{
item.IsLoading = true;
item.SetDefaults();


return item;
}
finally
{
item.IsLoading = false;
}
}

/// <summary>
/// Used by CreateWithDefaults to set default values on a newly created entity view model
/// </summary>
public override void SetDefaults()
{
base.SetDefaults();
this.Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
ActionItems = new ObservableCollection<IActionItem>();
EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();

}



/// <summary>
/// Description for the concept
/// </summary>

[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA))]
[In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56))]
[In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource3753DC0E24BF7AAFFD1719F19A72E646E582321D0D49FA218084AB578B9BDB1F))]
[Display(Name = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName= nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description=nameof(Strings.resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56), Prompt = nameof(Strings.resource3753DC0E24BF7AAFFD1719F19A72E646E582321D0D49FA218084AB578B9BDB1F), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
[StringLength(25)]
[Required]
[In8UIStringLengthValidation(25)]
[In8UIRequired]
[In8UIVisible]
[In8UISequence(SequenceType=UISequenceType.OverallSequence, Sequence=1)]
[In8UIColumnPosition(1)]
[Browsable(false)]
[MergableProperty(true)]
[In8UICasing(CasingType=StringCasingType.Normal)]
public override string Description 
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
/// <summary>
/// Derived description of the descriptor. The description for the view model.
/// </summary>

[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1))]
[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1))]
[In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611))]
[In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D))]
[Display(Name = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ShortName= nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), Description=nameof(Strings.resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611), Prompt = nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
[NotMapped]
[In8DoNotPersist]
[In8UIVisible]
[Browsable(false)]
[MergableProperty(true)]
[In8UICasing(CasingType=StringCasingType.Normal)]
[ReadOnly(true)]
public override string EntityTypeDescription
{
get
{
return Strings.resource3C3DE0C91C5FD542AF4F81C7806E68162DE2E8773883C8D4A7182450B8203C56;
}
}
/// <summary>
/// Derived description of the descriptor. The description for the view model.
/// </summary>

[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468))]
[In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46))]
[In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0))]
[Display(Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName= nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description=nameof(Strings.resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
[DependentProperty(nameof(Description))]
[In8UIVisible]
[Browsable(false)]
[MergableProperty(true)]
[In8UICasing(CasingType=StringCasingType.Normal)]
[ReadOnly(true)]
public override string DisplayDescription 
{ 
get
{
return Description;
}
}
/// <summary>
/// Describes the detail for the entity
/// </summary>

[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF))]
[In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656))]
[In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27))]
[Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName= nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description=nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
[In8UIVisible]
[Browsable(false)]
[MergableProperty(true)]
[In8UICasing(CasingType=StringCasingType.Normal)]
[ReadOnly(true)]
public override string DetailDescription { get; } = string.Empty ;
/// <summary>
/// A collection o fIPAddressViewModel value
/// </summary>

[SolreTro.Annotations.Attributes.Association("IPAddress", null, null)]
[LinkProperty("IPAddressLinks")]
[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E))]
[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E))]
[In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E))]
[In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E))]
[Display(Name = nameof(Strings.resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E), ShortName= nameof(Strings.resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E), Description=nameof(Strings.resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E), Prompt = nameof(Strings.resource4E87552DEAD16D8497F2EF98F83BB560C022232E57AFD1F3B15D9C11391C451E), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
[In8UIVisible]
[Browsable(false)]
public override ICollection<IQualifiedRelationship<IEntity,IEntity,ICollection<IQualifier>>> IPAddresses
{
get
{
return new FilteredCollection<IQualifiedRelationship<IEntity,IEntity,ICollection<IQualifier>>, IQualifiedRelationship<IEntity,IEntity,ICollection<IQualifier>>>(RelatedEntities, item => item.Object2 is IPAddressViewModel);
}
}
/// <summary>
/// Links to the IPAddress objects
/// </summary>
[SourceProperty(nameof(IPAddresses))]
public override Links IPAddressLinks { get; set; }/// <summary>
/// A collection o fEntityViewModel value
/// </summary>

[SolreTro.Annotations.Attributes.Association("Entity", null, null)]
[LinkProperty("EntityLinks")]
[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794))]
[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794))]
[In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794))]
[In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794))]
[Display(Name = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ShortName= nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Description=nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Prompt = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
[In8UIVisible]
[Browsable(false)]
[Relationship(RelationshipTypeObject1 = RelationshipType.FromEntity, RelationshipTypeObject2 = RelationshipType.ToEntity, RelationshipTypesLocked = true)]
public override ICollection<IQualifiedRelationship<IEntity,IEntity,ICollection<IQualifier>>> Entities 
{
get
{
return entities;
}
set
{
ChangeProperty(ref entities, value); 
}
}
/// <summary>
/// Links to the Entity objects
/// </summary>
[SourceProperty(nameof(Entities))]
public override Links EntityLinks { get; set; }/// <summary>
/// A collection o fEntityViewModel value
/// </summary>

[SolreTro.Annotations.Attributes.Association("RelatedEntity", null, null)]
[LinkProperty("RelatedEntityLinks")]
[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768))]
[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768))]
[In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768))]
[In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768))]
[Display(Name = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ShortName= nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Description=nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Prompt = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
[In8UIVisible]
[Browsable(false)]
[Relationship(RelationshipTypeObject1 = RelationshipType.FromEntity, RelationshipTypeObject2 = RelationshipType.ToEntity, RelationshipTypesLocked = true)]
public override ICollection<IQualifiedRelationship<IEntity,IEntity,ICollection<IQualifier>>> RelatedEntities 
{
get
{
return relatedEntities;
}
set
{
ChangeProperty(ref relatedEntities, value); 
}
}
/// <summary>
/// Links to the Entity objects
/// </summary>
[SourceProperty(nameof(RelatedEntities))]
public override Links RelatedEntityLinks { get; set; }/// <summary>
/// A collection o fActionItemViewModel value
/// </summary>

[SolreTro.Annotations.Attributes.Association("ActionItem", null, null)]
[LinkProperty("ActionItemLinks")]
[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D))]
[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D))]
[In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D))]
[In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D))]
[Display(Name = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ShortName= nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Description=nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Prompt = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
[In8UIVisible]
[Browsable(false)]
public override ICollection<IActionItem> ActionItems 
{
get
{
return actionItems;
}
set
{
ChangeProperty(ref actionItems, value); 
}
}
/// <summary>
/// Links to the ActionItem objects
/// </summary>
[SourceProperty(nameof(ActionItems))]
public override Links ActionItemLinks { get; set; }/// <summary>
/// A collection o fEntityIdentifier value
/// </summary>

[SolreTro.Annotations.Attributes.Association("EntityIdentifier", null, null)]
[LinkProperty("EntityIdentifierLinks")]
[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A))]
[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A))]
[In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A))]
[In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName= nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A))]
[Display(Name = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ShortName= nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Description=nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Prompt = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType=typeof(Strings))]
[In8UIVisible]
[Browsable(false)]
[Relationship(RelationshipTypeObject1 = RelationshipType.FromEntity, RelationshipTypeObject2 = RelationshipType.ToEntity, RelationshipTypesLocked = true)]
public override ICollection<IEntityIdentifier> EntityIdentifiers 
{
get
{
return entityIdentifiers;
}
set
{
ChangeProperty(ref entityIdentifiers, value); 
}
}
/// <summary>
/// Links to the EntityIdentifier objects
/// </summary>
[SourceProperty(nameof(EntityIdentifiers))]
public override Links EntityIdentifierLinks { get; set; }/// <summary>
/// Raises the dependent change notification after the <see cref="Description" /> property has been changed
/// </summary>
protected override void OnPropertyChanged(string propertyName)
{
base.OnPropertyChanged(propertyName);

if (propertyName == nameof(Description))
{
RaisePropertyChanged(nameof(DisplayDescription));
}

}
}
}

/*
 * Holds the editable state of a source shelf for the user interface: a required description of at
 * most 250 characters, single references to a building and a room, and collections of boxes,
 * containers, notes and tags. Each relation is paired with a Link or Links property, tied to it by
 * a LinkPropertyAttribute on one side and a SourcePropertyAttribute on the other. Every settable
 * relation and the description are written through ChangeProperty from ViewModelBase.
 * CreateWithDefaults raises IsLoading, calls SetDefaults to give the four collections empty
 * observable instances, then clears IsLoading. OnPropertyChanged relays a Description change as a
 * DisplayDescription change, because DisplayDescription only mirrors Description.
 */
namespace SolreTro.Locations.ViewModel
{
/// <summary>
/// The class attributes register the shelf under the "Source Container" search category, show it on
/// the canvas and let users create it. The singular name and the class description share one
/// resource key; the plural name uses another. The class implements the tagging, note and
/// user-creatable interfaces through the Tags and Notes collections and the members inherited from
/// ViewModelBase.
/// </summary>
[SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName = "Source Container")]
[SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource25C1451CB4093DE14043ABBD63DC6E206665FC7696C22080FDCD8A1BA385B2C3", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource25C1451CB4093DE14043ABBD63DC6E206665FC7696C22080FDCD8A1BA385B2C3", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resource9DC28665A43E86B158727486F7C18F4EDE9114AE630827CFE2C23B0A8C41800B", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
[SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate = true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
public class SourceShelfViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, ISourceShelf, SolreTro.DataTypes.IKeyedObjectBase, ISourceLocation, SolreTro.Project.ITaggable, SolreTro.Project.INoteable, SolreTro.Project.IUserCreatable
{
	
	/// <summary>
	/// Backing field for Description; it stays null until something assigns Description, because
	/// SetDefaults does not set it.
	/// </summary>
	private string description;
	/// <summary>
	/// Required and length 250 are each declared twice, once for the In8UI attributes and once for
	/// DataAnnotations, so a change to one limit must be made in both places to keep both
	/// validators in agreement. BrowsableAttribute(false) hides the property from component-model
	/// property browsers, while In8UIVisibleAttribute, the column position 1 and the category
	/// sequence 1 govern how In8UI lays it out.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIRequiredAttribute()]
	[System.ComponentModel.DataAnnotations.RequiredAttribute()]
	[SolreTro.Annotations.Attributes.In8UIStringLengthValidationAttribute(250)]
	[System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
	[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource89A282D18044F28275FDA138035752506CBA40580078ED21BA65EB0C93963479", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceE7680C8E398672457050ACA86CA4E00EEC2B1D3C8779D4BF74630C2A496ADD64", Prompt = "resource89A282D18044F28275FDA138035752506CBA40580078ED21BA65EB0C93963479", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
	[System.ComponentModel.BrowsableAttribute(false)]
	[System.ComponentModel.MergablePropertyAttribute(true)]
	[SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1)]
	[SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.UISequenceCategory, Sequence = 1)]
	[SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.CasingNone)]
	public virtual string Description
	{
	get
	{
		return this.description;
	}
	set
	{
		// The field is passed by reference so ChangeProperty can replace it in place; nameof keeps
		// the name string in step with the property and matches the comparison made in
		// OnPropertyChanged.
		this.ChangeProperty(ref this.description, value, nameof(Description));
	}
	}
	
	/// <summary>
	/// Backing field for Notes; null on a new instance until SetDefaults or a caller assigns a
	/// collection.
	/// </summary>
	private System.Collections.Generic.ICollection<SolreTro.Project.INote> notes;
	/// <summary>
	/// AssociationAttribute names the related "Note" type and LinkPropertyAttribute names NoteLinks
	/// as the paired link list; NoteLinks in turn names "Notes" in its SourcePropertyAttribute, so
	/// renaming either property means updating both strings.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ShortName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Description = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Prompt = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
	[System.ComponentModel.BrowsableAttribute(false)]
	[SolreTro.Annotations.Attributes.AssociationAttribute("Note", null, null)]
	[SolreTro.Annotations.Attributes.LinkPropertyAttribute("NoteLinks")]
	public virtual System.Collections.Generic.ICollection<SolreTro.Project.INote> Notes
	{
	get
	{
		return this.notes;
	}
	set
	{
		// Assigning a new collection replaces the reference; items added to or removed from an
		// existing collection do not pass through this setter.
		this.ChangeProperty(ref this.notes, value, nameof(Notes));
	}
	}
	
	/// <summary>
	/// Plain auto-property: unlike Notes it raises no change notification, and nothing in this
	/// class copies entries between Notes and NoteLinks.
	/// </summary>
	[SolreTro.Annotations.Attributes.SourcePropertyAttribute("Notes")]
	public virtual SolreTro.DataTypes.Links NoteLinks
	{
	get;set;}
	
	/// <summary>
	/// Backing field for the single building reference; it has no default, so it is null until
	/// assigned.
	/// </summary>
	private ISourceBuilding sourceBuilding;
	/// <summary>
	/// Unlike the collection associations, which name the related type, this association is named
	/// "SourceShelf" and sets IsForeignKey, marking this single reference as the side that holds
	/// the key to the building; its link is the singular Link type rather than Links.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", ShortName = "resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", Description = "resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", Prompt = "resource917E0CB75C811022F0E42DCF3888897968B3DD2AFCE2C1C6247721E7EBF00547", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
	[System.ComponentModel.BrowsableAttribute(false)]
	[SolreTro.Annotations.Attributes.AssociationAttribute("SourceShelf", null, null, IsForeignKey = true)]
	[SolreTro.Annotations.Attributes.LinkPropertyAttribute("SourceBuildingLink")]
	public virtual ISourceBuilding SourceBuilding
	{
	get
	{
		return this.sourceBuilding;
	}
	set
	{
		// Accepts null, which leaves the shelf with no building.
		this.ChangeProperty(ref this.sourceBuilding, value, nameof(SourceBuilding));
	}
	}
	
	/// <summary>
	/// Holds the link value for SourceBuilding; as a plain auto-property it raises no notification
	/// and is not updated when SourceBuilding changes.
	/// </summary>
	[SolreTro.Annotations.Attributes.SourcePropertyAttribute("SourceBuilding")]
	public virtual SolreTro.DataTypes.Link SourceBuildingLink
	{
	get;set;}
	
	/// <summary>
	/// Backing field for the single room reference; null until assigned.
	/// </summary>
	private ISourceRoom sourceRoom;
	/// <summary>
	/// Configured like SourceBuilding: an association named "SourceShelf" with IsForeignKey set and
	/// a singular link in SourceRoomLink, so the shelf carries one key for the room as well.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", ShortName = "resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", Description = "resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", Prompt = "resourceBAEE960EDFA8ECFF94D8B13BD4071F6D04E2E1D7371564D68DA65363B65A2166", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
	[System.ComponentModel.BrowsableAttribute(false)]
	[SolreTro.Annotations.Attributes.AssociationAttribute("SourceShelf", null, null, IsForeignKey = true)]
	[SolreTro.Annotations.Attributes.LinkPropertyAttribute("SourceRoomLink")]
	public virtual ISourceRoom SourceRoom
	{
	get
	{
		return this.sourceRoom;
	}
	set
	{
		this.ChangeProperty(ref this.sourceRoom, value, nameof(SourceRoom));
	}
	}
	
	/// <summary>
	/// Link value paired with SourceRoom through the "SourceRoom" source name; not notified and not
	/// kept in step by this class.
	/// </summary>
	[SolreTro.Annotations.Attributes.SourcePropertyAttribute("SourceRoom")]
	public virtual SolreTro.DataTypes.Link SourceRoomLink
	{
	get;set;}
	
	/// <summary>
	/// Backing field for SourceBoxes; SetDefaults gives it an empty ObservableCollection.
	/// </summary>
	private System.Collections.Generic.ICollection<ISourceBox> sourceBoxes;
	/// <summary>
	/// Collection association with the "SourceBox" type, paired with SourceBoxLinks; no foreign key
	/// is set on this side, in contrast to the building and room references.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", ShortName = "resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", Description = "resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", Prompt = "resourceED9ED8916264A09D747B29FDD9951CB0AC0B9BCF935D3D31972C83006CC1C678", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
	[System.ComponentModel.BrowsableAttribute(false)]
	[SolreTro.Annotations.Attributes.AssociationAttribute("SourceBox", null, null)]
	[SolreTro.Annotations.Attributes.LinkPropertyAttribute("SourceBoxLinks")]
	public virtual System.Collections.Generic.ICollection<ISourceBox> SourceBoxes
	{
	get
	{
		return this.sourceBoxes;
	}
	set
	{
		this.ChangeProperty(ref this.sourceBoxes, value, nameof(SourceBoxes));
	}
	}
	
	/// <summary>
	/// Link list for SourceBoxes; a plain auto-property that starts null, since SetDefaults creates
	/// only the object collections.
	/// </summary>
	[SolreTro.Annotations.Attributes.SourcePropertyAttribute("SourceBoxes")]
	public virtual SolreTro.DataTypes.Links SourceBoxLinks
	{
	get;set;}
	
	/// <summary>
	/// Backing field for SourceContainers; filled with an empty collection by SetDefaults.
	/// </summary>
	private System.Collections.Generic.ICollection<ISourceContainer> sourceContainers;
	/// <summary>
	/// Collection association with the "SourceContainer" type, paired with SourceContainerLinks in
	/// the same way as the box collection.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", ShortName = "resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", Description = "resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", Prompt = "resource6C4BF53FE807DFEB2FE7A8765E7051BB92E00406EAA3269536200EADCD800026", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
	[System.ComponentModel.BrowsableAttribute(false)]
	[SolreTro.Annotations.Attributes.AssociationAttribute("SourceContainer", null, null)]
	[SolreTro.Annotations.Attributes.LinkPropertyAttribute("SourceContainerLinks")]
	public virtual System.Collections.Generic.ICollection<ISourceContainer> SourceContainers
	{
	get
	{
		return this.sourceContainers;
	}
	set
	{
		this.ChangeProperty(ref this.sourceContainers, value, nameof(SourceContainers));
	}
	}
	
	/// <summary>
	/// Link list for SourceContainers; not initialized here and not notified on change.
	/// </summary>
	[SolreTro.Annotations.Attributes.SourcePropertyAttribute("SourceContainers")]
	public virtual SolreTro.DataTypes.Links SourceContainerLinks
	{
	get;set;}
	
	/// <summary>
	/// Backing field for Tags, the collection that backs the ITaggable contract.
	/// </summary>
	private System.Collections.Generic.ICollection<SolreTro.Project.ITag> tags;
	/// <summary>
	/// Collection association with the "Tag" type, paired with TagLinks; like the other groups it
	/// uses the shared GroupName resource so all relations appear in the same group.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ShortName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Description = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
	[System.ComponentModel.BrowsableAttribute(false)]
	[SolreTro.Annotations.Attributes.AssociationAttribute("Tag", null, null)]
	[SolreTro.Annotations.Attributes.LinkPropertyAttribute("TagLinks")]
	public virtual System.Collections.Generic.ICollection<SolreTro.Project.ITag> Tags
	{
	get
	{
		return this.tags;
	}
	set
	{
		this.ChangeProperty(ref this.tags, value, nameof(Tags));
	}
	}
	
	/// <summary>
	/// Link list for Tags; starts null and is independent of the Tags collection in this class.
	/// </summary>
	[SolreTro.Annotations.Attributes.SourcePropertyAttribute("Tags")]
	public virtual SolreTro.DataTypes.Links TagLinks
	{
	get;set;}
	
	/// <summary>
	/// Read-only override with no setter; its label, description and watermark use their own
	/// resource keys, separate from those of Description.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
	[System.ComponentModel.BrowsableAttribute(false)]
	[System.ComponentModel.MergablePropertyAttribute(true)]
	[SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.CasingNone)]
	[System.ComponentModel.ReadOnlyAttribute(true)]
	public override string DetailDescription
	{
	get
	{
		// Always returns an empty string, so the shelf supplies no detail text whatever its
		// description or relations hold.
		return string.Empty;
	}
	}
	
	/// <summary>
	/// DependentPropertyAttribute("Description") declares that this value is derived from
	/// Description; the explicit relay in OnPropertyChanged performs the matching notification at
	/// run time.
	/// </summary>
	[System.ComponentModel.BrowsableAttribute(false)]
	[System.ComponentModel.MergablePropertyAttribute(true)]
	[SolreTro.Annotations.Attributes.DependentPropertyAttribute("Description")]
	[SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
	[SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Locations.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.CasingNone)]
	[System.ComponentModel.ReadOnlyAttribute(true)]
	public override string DisplayDescription
	{
	get
	{
		// Returns Description unchanged, so it is null for a shelf whose description was never
		// set; for example, after Description is set to "Shelf A", this also returns "Shelf A".
		return this.Description;
	}
	}
	
	/// <summary>
	/// Factory for a new shelf whose collections are ready to use; callers that construct the class
	/// directly get null collections until they call SetDefaults themselves.
	/// </summary>
	public static SourceShelfViewModel CreateWithDefaults()
	{
		SourceShelfViewModel viewModel = new SourceShelfViewModel();
		// The finally block clears IsLoading even when SetDefaults throws; when it succeeds, the
		// return value is taken first and the finally still runs, so the caller receives the model
		// with IsLoading already false.
		try
		{
			// Raised before SetDefaults so that the assignments it makes happen while the model
			// reports that it is loading.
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
	/// Resets the defaults by assigning fresh empty collections; calling it on a populated model
	/// drops the previous collection contents, while Description, the two references and all link
	/// properties keep their values.
	/// </summary>
	public override void SetDefaults()
	{
		// Base defaults are applied first, so the collection assignments below are made after the
		// base class has set up its own state.
		base.SetDefaults();
		// Each collection goes through its property setter rather than its field, so
		// ChangeProperty sees every assignment in the same way as any other change.
		this.Notes = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.INote>();
		this.SourceBoxes = new System.Collections.ObjectModel.ObservableCollection<ISourceBox>();
		this.SourceContainers = new System.Collections.ObjectModel.ObservableCollection<ISourceContainer>();
		this.Tags = new System.Collections.ObjectModel.ObservableCollection<SolreTro.Project.ITag>();
	}
	
	/// <summary>
	/// Runs the base handling first, then adds the derived notification, so listeners see the
	/// Description change before the DisplayDescription change.
	/// </summary>
	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		// Only a notification named "Description" matches, so the relayed "DisplayDescription"
		// notification cannot reach this branch again; the target is a string literal, so it must
		// be edited by hand if DisplayDescription is renamed.
		if(propertyName == nameof(this.Description)){base.RaisePropertyChanged("DisplayDescription");}
	}
}
}

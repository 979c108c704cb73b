using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using DisplayAttribute = System.ComponentModel.DataAnnotations.DisplayAttribute;

namespace SolreTro.Entities.ViewModel;

[SearchCategory(CategoryName = "Entity Qualifier")]
[In8UIClassDescription(
    ResourceName = nameof(Properties.Strings.EntityType),
    ResourceType = typeof(Properties.Strings)
)]
[In8UISingularName(
    ResourceName = nameof(Properties.Strings.EntityType),
    ResourceType = typeof(Properties.Strings)
)]
[In8UIPluralName(
    ResourceName = nameof(Properties.Strings.EntityTypes),
    ResourceType = typeof(Properties.Strings)
)]
[MetadataListSettings(
    CanAdd = false,
    CanUpdate = false,
    CanDelete = false
)]
[In8UIClassCanvasObject(
    ShowOnCanvas = true
)]
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]public partial class EntityTypeViewModel : global::SolreTro.Platform.ViewModel.MetadataItemViewModel, global::SolreTro.Entities.IEntityType
		
{
	#region Create Business Object
	/// <summary>
	/// Create an instance of EntityType with the default field values already set.
	/// </summary>
	public static EntityTypeViewModel CreateWithDefaults()
	{
		var result = new EntityTypeViewModel();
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
	public override void SetDefaults()
	{
		base.SetDefaults();
		DeConflict = false;
		PiiType = false;
	}
	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		switch (propertyName)
		{
			case nameof(DeConflict):
				RaisePropertyChanged(nameof(DetailDescription));
				break;
			case nameof(Description):
				RaisePropertyChanged(nameof(DisplayDescription));
				break;
		}
	}
	#endregion
	#region Property Fields
	private string description;
	private bool piiType;
	private bool deConflict;
	private IEntityTypeIdentifierDefault entityTypeIdentifierDefault;
	#endregion
	#region Description
	[In8UIRequired]
	[System.ComponentModel.DataAnnotations.Required]
	[In8UIStringLengthValidation(250)]
	[System.ComponentModel.DataAnnotations.StringLength(250)]
	[SpellCheck]
	[In8UIPropertyLabel
	(
		ResourceName = nameof(Properties.Strings.PropertyDescription_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIColumnLabel
	(
		ResourceName = nameof(Properties.Strings.PropertyDescription_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyDescription
	(
		ResourceName = nameof(Properties.Strings.PropertyDescription_D_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyWatermark
	(
		ResourceName = nameof(Properties.Strings.PropertyWatermark_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[Display
	(
		Name = nameof(Properties.Strings.PropertyDescription_N_type),
		ShortName = nameof(Properties.Strings.PropertyDescription_N_type),
		Description = nameof(Properties.Strings.PropertyDescription_D_type),
		Prompt = nameof(Properties.Strings.PropertyWatermark_N_type),
		GroupName = nameof(Properties.Strings.PropertyGroupName_EntityType),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIVisible]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.MergableProperty(true)]
	[In8UIColumnPosition(1)]
	[In8UISequence(SequenceType = UISequenceType.Editor, Sequence = 1)]
	[In8UICasing(CasingType = StringCasingType.Default)]
	public override string Description
	{
		get => description;
		set => ChangeProperty(ref description, value);
	}
	#endregion
	#region PiiType
	[In8UIRequired]
	[System.ComponentModel.DataAnnotations.Required]
	[In8UIPropertyLabel
	(
		ResourceName = nameof(Properties.Strings.PropertyPiiType_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIColumnLabel
	(
		ResourceName = nameof(Properties.Strings.PropertyPiiType_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyDescription
	(
		ResourceName = nameof(Properties.Strings.PropertyPiiType_D_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyWatermark
	(
		ResourceName = nameof(Properties.Strings.PropertyPiiTypeWaterMark_N_type),
		ResourceType = typeof(Properties.Strings)
	)]
	[Display
	(
		Name = nameof(Properties.Strings.PropertyPiiType_N_type),
		ShortName = nameof(Properties.Strings.PropertyPiiType_N_type),
		Description = nameof(Properties.Strings.PropertyPiiType_D_type),
		Prompt = nameof(Properties.Strings.PropertyPiiTypeWaterMark_N_type),
		GroupName = nameof(Properties.Strings.PropertyGroupName_EntityType),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIVisible]
	[System.ComponentModel.Browsable(false)]
	[In8UIColumnPosition(2)]
	[In8UISequence(SequenceType = UISequenceType.DetailView, Sequence = 2)]
	public virtual bool PiiType
	{
		get => piiType;
		set => ChangeProperty(ref piiType, value);
	}
	#endregion
	#region DeConflict
	[In8UIRequired]
	[System.ComponentModel.DataAnnotations.Required]
	[In8UIPropertyLabel
	(
		ResourceName = nameof(Properties.Strings.Entities_First_Name_En_Property_EntityTypes_Attribute_DeConflict),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIColumnLabel
	(
		ResourceName = nameof(Properties.Strings.Entities_First_Name_En_Property_EntityTypes_Attribute_DeConflict),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyDescription
	(
		ResourceName = nameof(Properties.Strings.Description_Property_DeConflict),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyWatermark
	(
		ResourceName = nameof(Properties.Strings.Watermark_Property_DeConflict),
		ResourceType = typeof(Properties.Strings)
	)]
	[Display
	(
		Name = nameof(Properties.Strings.Entities_First_Name_En_Property_EntityTypes_Attribute_DeConflict),
		ShortName = nameof(Properties.Strings.Entities_First_Name_En_Property_EntityTypes_Attribute_DeConflict),
		Description = nameof(Properties.Strings.Description_Property_DeConflict),
		Prompt = nameof(Properties.Strings.Watermark_Property_DeConflict),
		GroupName = nameof(Properties.Strings.PropertyGroupName_EntityType),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIVisible]
	[System.ComponentModel.Browsable(false)]
	[In8UIColumnPosition(3)]
	[In8UISequence(SequenceType = UISequenceType.DetailView, Sequence = 3)]
	public virtual bool DeConflict
	{
		get => deConflict;
		set => ChangeProperty(ref deConflict, value);
	}
	#endregion
	#region EntityTypeIdentifierDefault
	[LinkProperty(nameof(EntityTypeIdentifierDefaultLink))]
	[In8UIPropertyLabel
	(
		ResourceName = nameof(Properties.Strings.Description_Property_EntityTypeIdentifierDefault),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIColumnLabel
	(
		ResourceName = nameof(Properties.Strings.Description_Property_EntityTypeIdentifierDefault),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyDescription
	(
		ResourceName = nameof(Properties.Strings.Description_Property_EntityTypeIdentifierDefault),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIPropertyWatermark
	(
		ResourceName = nameof(Properties.Strings.Description_Property_EntityTypeIdentifierDefault),
		ResourceType = typeof(Properties.Strings)
	)]
	[Display
	(
		Name = nameof(Properties.Strings.Description_Property_EntityTypeIdentifierDefault),
		ShortName = nameof(Properties.Strings.Description_Property_EntityTypeIdentifierDefault),
		Description = nameof(Properties.Strings.Description_Property_EntityTypeIdentifierDefault),
		Prompt = nameof(Properties.Strings.Description_Property_EntityTypeIdentifierDefault),
		GroupName = nameof(Properties.Strings.PropertyGroupName_EntityType),
		ResourceType = typeof(Properties.Strings)
	)]
	[In8UIVisible]
	[System.ComponentModel.Browsable(false)]
	[Association("EntityType", null, null, IsForeignKey = true)]
	public virtual IEntityTypeIdentifierDefault EntityTypeIdentifierDefault
	{
		get => entityTypeIdentifierDefault;
		set => ChangeProperty(ref entityTypeIdentifierDefault, value);
	}
	[SourceProperty(nameof(EntityTypeIdentifierDefault))]
	public virtual Link EntityTypeIdentifierDefaultLink { get; set; }
	#endregion
}

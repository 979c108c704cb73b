using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategory(CategoryName = "Document")]
	[In8UIClassDescription(
	  ResourceType = typeof(Strings),
	  ResourceName = nameof(Strings.P16050_DocumentSourceTypeSingularName))]
	[In8UISingularName(
	  ResourceType = typeof(Strings),
	  ResourceName = nameof(Strings.P16050_DocumentSourceTypeSingularName))]
	[In8UIPluralName(
	  ResourceType = typeof(Strings),
	  ResourceName = nameof(Strings.P16050_DocumentSourceTypePluralName))]
	[MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class DocumentSourceTypeViewModel : SolreTro.Documents.ViewModel.DocumentSourceTypeViewModel
  {
    private string description;

    #region Properties

	    [In8UIRequired]
	    [Required]
	    [In8UIStringLengthValidation(250)]
	    [StringLength(250)]
	    [In8UIPropertyLabel(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDescriptionPropertyLabel))]
	    [In8UIColumnLabel(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDescriptionPropertyLabel))]
	    [In8UIPropertyDescription(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDescriptionPropertyDescription))]
	    [In8UIPropertyWatermark(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDescriptionPropertyWatermark))]
	    [Display(
	      Name = nameof(Strings.P16050_DocumentSourceTypeDescriptionPropertyLabel),
	      ShortName = nameof(Strings.P16050_DocumentSourceTypeDescriptionPropertyLabel),
	      Description = nameof(Strings.P16050_DocumentSourceTypeDescriptionPropertyDescription),
	      Prompt = nameof(Strings.P16050_DocumentSourceTypeDescriptionPropertyWatermark),
	      GroupName = nameof(Strings.P16050_GeneralGroupName),
	      ResourceType = typeof(Strings))]
	    [In8UIVisible]
	    [Browsable(false)]
	    [MergableProperty(true)]
	    [In8UIColumnPosition(1)]
	    [In8UISequence(SequenceType = UISequenceType.Display, Sequence = 1)]
	    [In8UICasing(CasingType = StringCasingType.None)]
	    public override string Description
	    {
	      get => this.description;
	      set => ChangeProperty(ref description, value, nameof(Description));
	    }

	    [In8UIPropertyLabel(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDisplayDescriptionPropertyLabel))]
	    [In8UIColumnLabel(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDisplayDescriptionPropertyLabel))]
	    [In8UIPropertyDescription(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDisplayDescriptionPropertyDescription))]
	    [In8UIPropertyWatermark(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDisplayDescriptionPropertyWatermark))]
	    [Display(
	      Name = nameof(Strings.P16050_DocumentSourceTypeDisplayDescriptionPropertyLabel),
	      ShortName = nameof(Strings.P16050_DocumentSourceTypeDisplayDescriptionPropertyLabel),
	      Description = nameof(Strings.P16050_DocumentSourceTypeDisplayDescriptionPropertyDescription),
	      Prompt = nameof(Strings.P16050_DocumentSourceTypeDisplayDescriptionPropertyWatermark),
	      GroupName = nameof(Strings.P16050_GeneralGroupName),
	      ResourceType = typeof(Strings))]
	    [DependentProperty(nameof(Description))]
	    [In8UIVisible]
	    [Browsable(false)]
	    [MergableProperty(true)]
	    [In8UICasing(CasingType = StringCasingType.None)]
	    [ReadOnly(true)]
	    public override string DisplayDescription => Description;

	    [In8UIPropertyLabel(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDetailDescriptionPropertyLabel))]
	    [In8UIColumnLabel(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDetailDescriptionPropertyLabel))]
	    [In8UIPropertyDescription(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDetailDescriptionPropertyDescription))]
	    [In8UIPropertyWatermark(
	      ResourceType = typeof(Strings),
	      ResourceName = nameof(Strings.P16050_DocumentSourceTypeDetailDescriptionPropertyWatermark))]
	    [Display(
	      Name = nameof(Strings.P16050_DocumentSourceTypeDetailDescriptionPropertyLabel),
	      ShortName = nameof(Strings.P16050_DocumentSourceTypeDetailDescriptionPropertyLabel),
	      Description = nameof(Strings.P16050_DocumentSourceTypeDetailDescriptionPropertyDescription),
	      Prompt = nameof(Strings.P16050_DocumentSourceTypeDetailDescriptionPropertyWatermark),
	      GroupName = nameof(Strings.P16050_GeneralGroupName),
	      ResourceType = typeof(Strings))]
	    [In8UIVisible]
	    [Browsable(false)]
	    [MergableProperty(true)]
	    [In8UICasing(CasingType = StringCasingType.None)]
	    [ReadOnly(true)]
	    public override string DetailDescription => string.Empty;

    #endregion

    #region Initialisation methods

    public static DocumentSourceTypeViewModel CreateWithDefaults()
    {
      var instance = new DocumentSourceTypeViewModel();

      try
      {
        // Turn off triggers when initialising View Model properties
        instance.IsLoading = true;
        instance.SetDefaults();
        return instance;
      }
      finally
      {
        // Turn on triggers when leaving View Model initialisation properties
        instance.IsLoading = false;
      }
    }

    public override void SetDefaults()
    {
      base.SetDefaults();
    }


    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      if (propertyName == nameof(Description))
      {
        RaisePropertyChanged(nameof(DisplayDescription));
      }
    }

    #endregion Initialisation methods
  }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Platform.ViewModel;
using SolreTro.Project.ViewModel;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	/// <summary>Type of a TrialStatement</summary>
	[In8UIClassDescription(ResourceName = nameof(Strings.TrialStatementTypeDescription), ResourceType = typeof(Strings))]
[In8UISingularName(ResourceName = nameof(Strings.TrialStatementTypeDescription), ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName = nameof(Strings.TrialStatementTypePlural), ResourceType = typeof(Strings))]
[MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[SearchCategory(CategoryName = "Court Activity")]
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class TrialStatementTypeViewModel : MetadataItemViewModel
	{
		/// <summary>A user Description of the object</summary>
		private string description;
		[In8UIRequired]
[Required]
[In8UIStringLengthValidation(250)]
[StringLength(250)]
[SpellCheck]
[In8UIPropertyLabel(ResourceName = nameof(Strings.TrialStatementTypeDescriptionDescriptionLabel), ResourceType = typeof(Strings))]
[In8UIColumnLabel(ResourceName = nameof(Strings.TrialStatementTypeDescriptionColumnLabel), ResourceType = typeof(Strings))]
[In8UIPropertyDescription(ResourceName = nameof(Strings.TrialStatementTypeDescriptionDescriptionDescription), ResourceType = typeof(Strings))]
[In8UIPropertyWatermark(ResourceName = nameof(Strings.TrialStatementTypeDescriptionDescriptionWatermark), ResourceType = typeof(Strings))]
[Display( Name = nameof(Strings.TrialStatementTypeDescriptionDescriptionLabel), ShortName = nameof(Strings.TrialStatementTypeDescriptionDescriptionLabel), Description = nameof(Strings.TrialStatementTypeDescriptionDescriptionDescription), Prompt = nameof(Strings.TrialStatementTypeDescriptionDescriptionWatermark), GroupName = nameof(Strings.PropertyGroupLabelGeneralGroup), ResourceType = typeof(Strings))]
[In8UIVisible]
[Browsable( false)]
[MergableProperty(true)]
[In8UIColumnPosition(1)]
[In8UISequence(SequenceType = UISequenceType.OnlyItem, Sequence = 1)]
[In8UICasing(CasingType = StringCasingType.Sentence)]
		public override string Description
		{
			get { return description; }
			set
            {
	            ChangeProperty(ref description, value);
            }
		}


       	[In8UIPropertyLabel(ResourceName = nameof(Strings.TrialStatementTypeDisplayTextLabel), ResourceType = typeof(Strings))]
[In8UIColumnLabel(ResourceName = nameof(Strings.TrialStatementTypeDisplayTextColumnLabel), ResourceType = typeof(Strings))]
[In8UIPropertyDescription(ResourceName = nameof(Strings.TrialStatementTypeDisplayTextDescription), ResourceType = typeof(Strings))]
[In8UIPropertyWatermark(ResourceName = nameof(Strings.TrialStatementTypeDisplayTextWatermark), ResourceType = typeof(Strings))]
[Display( Name = nameof(Strings.TrialStatementTypeDisplayTextLabel), ShortName = nameof(Strings.TrialStatementTypeDisplayTextLabel), Description = nameof(Strings.TrialStatementTypeDisplayTextDescription), Prompt = nameof(Strings.TrialStatementTypeDisplayTextWatermark), GroupName = nameof(Strings.PropertyGroupLabelGeneralGroup), ResourceType = typeof(Strings))]
[DependentProperty("Description")]
[In8UIVisible]
[Browsable( false)]
[MergableProperty(true)]
[In8UICasing(CasingType = StringCasingType.Sentence)]
[ReadOnly( true )]
		public override string DisplayDescription
		{
			get { return Description; }
		}


       	[In8UIPropertyLabel(ResourceName = nameof(Strings.TrialStatementTypeDetailTextLabel), ResourceType = typeof(Strings))]
[In8UIColumnLabel(ResourceName = nameof(Strings.TrialStatementTypeDetailTextColumnLabel), ResourceType = typeof(Strings))]
[In8UIPropertyDescription(ResourceName = nameof(Strings.TrialStatementTypeDetailTextDescription), ResourceType = typeof(Strings))]
[In8UIPropertyWatermark(ResourceName = nameof(Strings.TrialStatementTypeDetailTextWatermark), ResourceType = typeof(Strings))]
[Display( Name = nameof(Strings.TrialStatementTypeDetailTextLabel), ShortName = nameof(Strings.TrialStatementTypeDetailTextLabel), Description = nameof(Strings.TrialStatementTypeDetailTextDescription), Prompt = nameof(Strings.TrialStatementTypeDetailTextWatermark), GroupName = nameof(Strings.PropertyGroupLabelGeneralGroup), ResourceType = typeof(Strings))]
[In8UIVisible]
[Browsable( false)]
[MergableProperty(true)]
[In8UICasing(CasingType = StringCasingType.Sentence)]
[ReadOnly( true )]
		public override string DetailDescription
		{
			get { return string.Empty; }
		}


		
		private ICollection<TrialStatementViewModel> trialStatements;
		[Association("TrialStatement" )]
[In8UIPropertyLabel(ResourceName = nameof(Strings.TrialStatementTypeTrialStatementsLabel), ResourceType = typeof(Strings))]
[In8UIColumnLabel(ResourceName = nameof(Strings.TrialStatementTypeTrialStatementsColumnLabel), ResourceType = typeof(Strings))]
[In8UIPropertyDescription(ResourceName = nameof(Strings.TrialStatementTypeTrialStatementsDescription), ResourceType = typeof(Strings))]
[In8UIPropertyWatermark(ResourceName = nameof(Strings.TrialStatementTypeTrialStatementsWatermark), ResourceType = typeof(Strings))]
[Display( Name = nameof(Strings.TrialStatementTypeTrialStatementsLabel), ShortName = nameof(Strings.TrialStatementTypeTrialStatementsLabel), Description = nameof(Strings.TrialStatementTypeTrialStatementsDescription), Prompt = nameof(Strings.TrialStatementTypeTrialStatementsWatermark), GroupName = nameof(Strings.PropertyGroupLabelGeneralGroup), ResourceType = typeof(Strings))]
[In8UIVisible]
[Browsable( false)]
[LinkProperty("TrialStatementLinks")]
		public virtual ICollection<TrialStatementViewModel> TrialStatements
		{
			get { return trialStatements; }
			set
            {
	            ChangeProperty(ref trialStatements, value);
            }
		}
		
		[SourceProperty(nameof(TrialStatements))]
		public virtual Links TrialStatementLinks {get; set;} 

		/// <summary>Creates an instance of TrialStatementTypeViewModel, setting the object properties to the SetDefault methods that will assign any
		/// attribute set default values (DefaultValue, BoundedDefaultValue, ExpressionDefaultValue) </summary>
		public static TrialStatementTypeViewModel CreateWithDefaults()
		{
			var result = new TrialStatementTypeViewModel();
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

		/// <summary>Sets the default properties for the class TrialStatementTypeViewModel, setting the object properties to the SetDefault methods that will assign any
		/// attribute set default values (DefaultValue, BoundedDefaultValue, ExpressionDefaultValue) </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			TrialStatements = new System.Collections.ObjectModel.ObservableCollection<TrialStatementViewModel>();
			
		}
		
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "Description")
			{
				RaisePropertyChanged(nameof(DisplayDescription));
			}
			
		}
	}
}

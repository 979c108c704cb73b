using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategory(CategoryName = "Document")]
	[In8UIClassDescription(
	  ResourceType = typeof(Strings),
	  ResourceName = nameof(Strings.P16050_DocumentSourceSingularName))]
	[In8UISingularName(
	  ResourceType = typeof(Strings),
	  ResourceName = nameof(Strings.P16050_DocumentSourceSingularName))]
	[In8UIPluralName(
	  ResourceType = typeof(Strings),
	  ResourceName = nameof(Strings.P16050_DocumentSourcePluralName))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class DocumentSourceViewModel : ViewModelBase
	{
		private ICollection<DocumentViewModel> documents;

		#region Properties

		[Association("Document", null, null)]
		[In8UIPropertyLabel(
		  ResourceType = typeof(Strings),
		  ResourceName = nameof(Strings.P16050_DocumentSourceDocumentsPropertyLabel))]
		[In8UIColumnLabel(
		  ResourceType = typeof(Strings),
		  ResourceName = nameof(Strings.P16050_DocumentSourceDocumentsPropertyLabel))]
		[In8UIPropertyDescription(
		  ResourceType = typeof(Strings),
		  ResourceName = nameof(Strings.P16050_DocumentSourceDocumentsPropertyDescription))]
		[In8UIPropertyWatermark(
		  ResourceType = typeof(Strings),
		  ResourceName = nameof(Strings.P16050_DocumentSourceDocumentsPropertyLabel))]
		[Display(
		  Name = nameof(Strings.P16050_DocumentSourceDocumentsPropertyLabel),
		  ShortName = nameof(Strings.P16050_DocumentSourceDocumentsPropertyLabel),
		  Description = nameof(Strings.P16050_DocumentSourceDocumentsPropertyDescription),
		  Prompt = nameof(Strings.P16050_DocumentSourceDocumentsPropertyLabel),
		  GroupName = nameof(Strings.P16050_GeneralGroupName),
		  ResourceType = typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(DocumentLinks))]
		public virtual ICollection<DocumentViewModel> Documents
		{
			get => documents;
			set => ChangeProperty(ref documents, value, nameof(Documents));
		}

		[SourceProperty(nameof(Documents))]
		public virtual Links DocumentLinks { get; set; }

		#endregion

		#region Initialisation methods

		public static DocumentSourceViewModel CreateWithDefaults()
		{
			var instance = new DocumentSourceViewModel();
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
			Documents = new System.Collections.ObjectModel.ObservableCollection<DocumentViewModel>();
		}

		#endregion Initialisation methods
	}
}

// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart

#region Using Directives

using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;

using SolreTro.Annotations.Attributes;

using SolreTro.DataTypes;
using SolreTro.Documents.Model;
using SolreTro.Drawing;

#endregion

namespace SolreTro.Documents.Model
{
	/// <summary>
	/// Base class for the DocumentPageAnnotationShape class, which contains an explicitly sized vector shape.
	/// </summary>
	[In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentPageAnnotationShapeBase))]
	[In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentPageAnnotationShapeBase))]
	[In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.AnnotationsWithDefinedSizeBase))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class DocumentPageAnnotationShapeBase: DocumentPageAnnotationBase, IDocumentPageAnnotationShapeBase
	{
		#region Persistent Simple Properties

		/// <summary>
		/// Gets and sets the <see cref="BorderWidth"/> property. Property containing the border line width in points for the shape annotation in the document viewer.
		/// </summary>
		
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.BorderWidthLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.BorderWidthLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.BorderWidthDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.BorderWidthWatermark))]
		[Display(Name = nameof(Properties.Strings.BorderWidthLabel),
				ShortName = nameof(Properties.Strings.BorderWidthLabel),
				Description = nameof(Properties.Strings.BorderWidthDescription),
				Prompt = nameof(Properties.Strings.BorderWidthWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		
		public float BorderWidth { get; set; }

		/// <summary>
		/// Gets and sets the <see cref="DashCap"/> property. Property containing the cap style for the line dash ends for the shape annotation in the document viewer.
		/// </summary>
		
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DashCapLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DashCapLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DashCapDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.DashCapWatermark))]
		[Display(Name = nameof(Properties.Strings.DashCapLabel),
				ShortName = nameof(Properties.Strings.DashCapLabel),
				Description = nameof(Properties.Strings.DashCapDescription),
				Prompt = nameof(Properties.Strings.DashCapWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		
		public virtual DashCap DashCap { get; set; }

		/// <summary>
		/// Gets and sets the <see cref="DashStyle"/> property. Property containing the dash style of the line for the shape annotation in the document viewer.
		/// </summary>
		
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DashStyleLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DashStyleLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DashStyleDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.DashStyleWatermark))]
		[Display(Name = nameof(Properties.Strings.DashStyleLabel),
				ShortName = nameof(Properties.Strings.DashStyleLabel),
				Description = nameof(Properties.Strings.DashStyleDescription),
				Prompt = nameof(Properties.Strings.DashStyleWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		
		public virtual DashStyle DashStyle { get; set; }

		/// <summary>
		/// Gets and sets the <see cref="Fill"/> property. Property indicating whether the shape annotation in the document viewer is filled.
		/// </summary>
		
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.FillLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.FillLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.FillDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.FillWatermark))]
		[Display(Name = nameof(Properties.Strings.FillLabel),
				ShortName = nameof(Properties.Strings.FillLabel),
				Description = nameof(Properties.Strings.FillDescription),
				Prompt = nameof(Properties.Strings.FillWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		
		public bool Fill { get; set; }

		/// <summary>
		/// Gets and sets the <see cref="FillColor"/> property. Property containing the fill color for the shape annotation in the document viewer.
		/// </summary>
		
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.FillColorLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.FillColorLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.FillColorDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.FillColorWatermark))]
		[Display(Name = nameof(Properties.Strings.FillColorLabel),
				ShortName = nameof(Properties.Strings.FillColorLabel),
				Description = nameof(Properties.Strings.FillColorDescription),
				Prompt = nameof(Properties.Strings.FillColorWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		
		public virtual Color FillColor { get; set; }

		/// <summary>
		/// Gets and sets the <see cref="Opacity"/> property. Property containing the shape annotation in the document viewer opacity from 0% to 100%.
		/// </summary>
		
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.OpacityLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.OpacityLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.OpacityDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.OpacityWatermark))]
		[Display(Name = nameof(Properties.Strings.OpacityLabel),
				ShortName = nameof(Properties.Strings.OpacityLabel),
				Description = nameof(Properties.Strings.OpacityDescription),
				Prompt = nameof(Properties.Strings.OpacityWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		
		public float Opacity { get; set; }

		/// <summary>
		/// Gets and sets the <see cref="Stroke"/> property. Property indicating whether the shape annotation in the document viewer is stroked.
		/// </summary>
		
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.StrokeLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.StrokeLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.StrokeDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.StrokeWatermark))]
		[Display(Name = nameof(Properties.Strings.StrokeLabel),
				ShortName = nameof(Properties.Strings.StrokeLabel),
				Description = nameof(Properties.Strings.StrokeDescription),
				Prompt = nameof(Properties.Strings.StrokeWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		
		public bool Stroke { get; set; }

		/// <summary>
		/// Gets and sets the <see cref="StrokeColor"/> property. Property containing the stroke color for the shape annotation in the document viewer.
		/// </summary>
		
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.StrokeColorLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.StrokeColorLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.StrokeColorDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.StrokeColorWatermark))]
		[Display(Name = nameof(Properties.Strings.StrokeColorLabel),
				ShortName = nameof(Properties.Strings.StrokeColorLabel),
				Description = nameof(Properties.Strings.StrokeColorDescription),
				Prompt = nameof(Properties.Strings.StrokeColorWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		
		public virtual Color StrokeColor { get; set; }

		#endregion

		#region Persistent Many to One Properties

		#region DocumentPageFragment Property
		/// <summary>
		/// Gets and sets the DocumentPageFragment property.
		/// </summary>
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageFragmentLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageFragmentLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageFragmentDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageFragmentWatermark))]
		[Display(Name = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageFragmentLabel),
				ShortName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageFragmentLabel),
				Description = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageFragmentDescription),
				Prompt = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageFragmentWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
		public override IDocumentPageFragmentBase DocumentPageFragment { get; set; }
		#endregion

		#region DocumentPage Property
		/// <summary>
		/// Gets and sets the DocumentPage property.
		/// </summary>
		[In8UIPropertyLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageLabel))]
		[In8UIColumnLabel(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageLabel))]
		[In8UIPropertyDescription(ResourceType = typeof(Properties.Strings),
				ResourceName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageDescription))]
		[In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), 
				ResourceName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageWatermark))]
		[Display(Name = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageLabel),
				ShortName = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageLabel),
				Description = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageDescription),
				Prompt = nameof(Properties.Strings.DocumentPageAnnotationBaseDocumentPageWatermark),
				GroupName = nameof(Properties.Strings.PersistentPropertiesLabel),
				ResourceType=typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.Association("DocumentPageAnnotation", null, null, IsForeignKey = true)]
		public override IDocumentPage DocumentPage { get; set; }
		#endregion

		#endregion

		#region Populate New Detached Instance With Default Values

		/// <summary>
		/// Creates a new DocumentPageAnnotationShapeBase and assigns default values.
		/// </summary>
		/// <returns>A new, detached DocumentPageAnnotationShapeBase instance.</returns>
		public static DocumentPageAnnotationShapeBase CreateWithDefaults() {
			var documentpageannotationshapebase = new DocumentPageAnnotationShapeBase();
			documentpageannotationshapebase.SetDefaults();
			return documentpageannotationshapebase;
		}

		/// <summary>
		/// Sets the properties of a new, detached DocumentPageAnnotationShapeBase instance to the default values configured in the model.
		/// </summary>
		public override void SetDefaults() {
			base.SetDefaults();
		}
		#endregion
    }
}

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.Annotations.Attributes;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using SolreTro.Platform.ViewModel;
using SolreTro.DataTypes;

namespace SolreTro.Project.UI.ViewModel
{
	[In8UIClassDescription(ResourceName = nameof(Properties.Strings.resourceEF3AED76E122BDAE26D4FCC42DA1CC1DAF09123C7DF4B1C687757F8B9A5C7EED), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.resourceEF3AED76E122BDAE26D4FCC42DA1CC1DAF09123C7DF4B1C687757F8B9A5C7EED), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.resourceFA2BD1D322D4C320AC028F9FB5FD355CD18C890016671A3087C6156D31500BE8), ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class CanvasItemBaseViewModel : UIElementBaseViewModel
	{
		private bool isVisible;
		private IKeyedObjectBase modelObject;
		private CanvasPaneViewModel parentCanvas;

		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610), ShortName = nameof(Properties.Strings.resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610), Description = nameof(Properties.Strings.resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610), Prompt = nameof(Properties.Strings.resourceADA00545C7CD299532BF7B56BE02658E2975EFE917A782B553631F472F0D1610), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual bool IsVisible { get => this.isVisible; set => this.ChangeProperty(ref this.isVisible, value); }

		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739), ShortName = nameof(Properties.Strings.resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739), Description = nameof(Properties.Strings.resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739), Prompt = nameof(Properties.Strings.resource594EF898F95F6BCA4271BBD9E9A39740E154881C13A880FB46E0FB346B436739), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(ModelObjectLink))]
		public virtual IKeyedObjectBase ModelObject { get => this.modelObject; set => this.ChangeProperty(ref this.modelObject, value); }
		public virtual Link ModelObjectLink { get; set; }

		[Association("Item", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8), ShortName = nameof(Properties.Strings.resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8), Description = nameof(Properties.Strings.resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8), Prompt = nameof(Properties.Strings.resourceC1F62D4B56E1A63467012FC0D6A1F2B0E7B11DA56431E15D51057CE75A9F0BC8), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(ParentCanvasLink))]
		public virtual CanvasPaneViewModel ParentCanvas { get => this.parentCanvas; set => this.ChangeProperty(ref this.parentCanvas, value); }

		[SourceProperty(nameof(ParentCanvas))]
		public virtual Link ParentCanvasLink { get; set; }

		public static CanvasItemBaseViewModel CreateWithDefaults()
		{
			CanvasItemBaseViewModel result = new CanvasItemBaseViewModel();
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

		/// <summary>
		/// Sets the properties of the object to their default values, if defined (via the <see cref="DefaultValueAttribute"/>).
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
		}
    }
}

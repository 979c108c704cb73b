using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.Annotations.Attributes;

namespace SolreTro.Project.UI.ViewModel
{
	[In8UIClassDescription(ResourceName = nameof(Properties.Strings.resource33931AFDCFA4E49C10FC84C461FAE7AF6BB90E6ED40C32BCF2A6422A4D7A8C4D), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.resource33931AFDCFA4E49C10FC84C461FAE7AF6BB90E6ED40C32BCF2A6422A4D7A8C4D), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.resourceC629F7A5B7DAE29EDA6ACD38CF8FB252378AB36C7C4D9C1200975D00072F943A), ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class CanvasItemViewModel : CanvasItemBaseViewModel
	{
		private string modelObjectId;

		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C), ShortName = nameof(Properties.Strings.resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C), Description = nameof(Properties.Strings.resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C), Prompt = nameof(Properties.Strings.resourceBECFF0E6B36B517F6BD8C4AA889AF9E405CD4BC86B36F6E629797583F0F9972C), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.None)]
		public virtual string ModelObjectId { get => this.modelObjectId; set => this.ChangeProperty(ref this.modelObjectId, value); }

		public static CanvasItemViewModel CreateWithDefaults()
		{
			CanvasItemViewModel result = new CanvasItemViewModel();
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

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.Annotations.Attributes;
using SolreTro.Platform.ViewModel;

namespace SolreTro.Project.UI.ViewModel
{
	[In8UIClassDescription(ResourceName = nameof(Properties.Strings.resource88F4590B950783D022F930A5DABFD69AC6CEE5D98967DDCC5C0388CF69BD4BA4), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.resource88F4590B950783D022F930A5DABFD69AC6CEE5D98967DDCC5C0388CF69BD4BA4), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.resource4385650554AEC52323B8694C85AEB7A71C484373437F508F4B9366122EB83B0D), ResourceType = typeof(Properties.Strings))]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class AccordionPaneViewModel : ContentPaneBaseViewModel
	{
		private bool isExpanded;

		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5), ShortName = nameof(Properties.Strings.resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5), Description = nameof(Properties.Strings.resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5), Prompt = nameof(Properties.Strings.resource45815C9E1AFF7839E948D05056B2C45EBEB5BAA6A4EC311858E1C3922CDB33B5), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		public virtual bool IsExpanded { get => this.isExpanded; set => this.ChangeProperty(ref this.isExpanded, value); }

		public static AccordionPaneViewModel CreateWithDefaults()
		{
			AccordionPaneViewModel result = new AccordionPaneViewModel();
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

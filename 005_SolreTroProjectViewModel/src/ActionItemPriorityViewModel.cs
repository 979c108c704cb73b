using System.CodeDom.Compiler;
using System.Windows;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Globalization;
using SolreTro.Platform;
using SolreTro.Platform.ViewModel;

namespace SolreTro.Project.ViewModel
{
	#region Primary Entity ViewModel
	[In8UIClassDescriptionAttribute(
		ResourceType = typeof(Properties.Strings),
		ResourceName = "resource0E0D425DF78CCC6536AE9ED961DE85EDC15CCF01E0C9737E181FD3DED3597DC2")]
	[In8UISingularNameAttribute(
		ResourceType = typeof(Properties.Strings),
		ResourceName = "resource0E0D425DF78CCC6536AE9ED961DE85EDC15CCF01E0C9737E181FD3DED3597DC2")]
	[In8UIPluralNameAttribute(
		ResourceType = typeof(Properties.Strings),
		ResourceName = "resource7173B09D19BE1E31291773FC521BE7F637FB63A96666E99EE32AE788E0F6CC57")]
	[MetadataListSettings(
		CanAdd = false,
		CanUpdate = false,
		CanDelete = false)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class ActionItemPriorityViewModel : MetadataItemViewModel, IActionItemPriority
	{
		public static ActionItemPriorityViewModel CreateWithDefaults()
		{
			var vm = new ActionItemPriorityViewModel();
			try
			{
				vm.IsLoading = true;
				vm.SetDefaults();
				return vm;
			}
			finally
			{
				vm.IsLoading = false;
			}
		}
		
		public override void SetDefaults()
		{
			base.SetDefaults();
		}

		///<inheritdoc/>
		public override string ToString()
		{
			return Description;
		}
	}
	#endregion Primary Entity ViewModel
}

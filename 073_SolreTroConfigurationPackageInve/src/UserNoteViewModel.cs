using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.Windows;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[In8UIClassDescription(ResourceName = "resource66880E9B748D0A47B72B1B0961C5D9BF9756E92A385AD457C2E5CC7D32B89B6F", ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = "resource66880E9B748D0A47B72B1B0961C5D9BF9756E92A385AD457C2E5CC7D32B89B6F", ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = "resourceD6DB1EC3799E87285169070A432ACFFAE19E848A37A74A1ACAC6E8C974088958", ResourceType = typeof(Properties.Strings))]
	[SearchCategory(CategoryName = "User Note")]
	[MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	public class UserNoteViewModel : ViewModelBase, IUserCreatable
	{
				#region Public Methods

		/// <summary>
		/// Create a new UserNoteViewModel with the correct defaults
		/// </summary>
		/// <returns>UserNoteViewModel</returns>
		public static UserNoteViewModel
			CreateWithDefaults()
		{
			UserNoteViewModel obj = new UserNoteViewModel();

			try
			{
				obj.IsLoading = true;
				obj.SetDefaults();

				return obj;
			}
			finally
			{
				obj.IsLoading = false;
			}
		}

		public override void
			SetDefaults()
		{
			base.SetDefaults();
		}

		#endregion
	}
}

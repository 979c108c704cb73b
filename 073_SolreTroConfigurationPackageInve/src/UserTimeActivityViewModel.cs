using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;
using SolreTro.UserActivity;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using System.Windows;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[SolreTro.Annotations.Attributes.In8UIClassDescription(ResourceName = "resource9DA6C9A66BCFA8551E1D1D5FBC6BCD27DF5C85B19DCE632FB30C480F7D9767CF", ResourceType = typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UISingularName(ResourceName = "resource9DA6C9A66BCFA8551E1D1D5FBC6BCD27DF5C85B19DCE632FB30C480F7D9767CF", ResourceType = typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPluralName(ResourceName = "resource87CC17F85A6A3B00D3F4C6F7DF129565A9759DBFFE15920D4EDC7FC898F699EF", ResourceType = typeof(Properties.Strings))]
	public class UserTimeActivityViewModel : SolreTro.UserActivity.ViewModel.UserTimeActivityViewModel, IUserCreatable
	{
		private ICollection<
				IUserTimeHour
			> userTimeHours;

		/// <summary>
		/// Gets and sets the UserTimeHours
		/// </summary>		
		[Association("UserTimeHour", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Properties.Strings))]
		[Display(
			Name = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ShortName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
			Description = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
			Prompt = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
			ResourceType = typeof(Properties.Strings)
			)]
		[In8UIVisible()]
		[Browsable(false)]
		[LinkProperty("UserTimeHourLinks")]
		public override
			ICollection<
				IUserTimeHour
			> UserTimeHours
		{
			get
			{
				return userTimeHours;
			}
			set
			{
				ChangeProperty(ref userTimeHours, value);
			}
		}

		[SourceProperty("UserTimeHours")]
		public override
			Links UserTimeHourLinks
		{
			get;
			set;
		}

				#region Public Methods

		/// <summary>
		/// Create a new UserTimeActivityViewModel with the correct defaults
		/// </summary>
		/// <returns>UserTimeActivityViewModel</returns>
		public static UserTimeActivityViewModel
			CreateWithDefaults()
		{
			UserTimeActivityViewModel obj = new UserTimeActivityViewModel();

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
			UserTimeHours = new ObservableCollection<IUserTimeHour>
			(
			);
		}

		#endregion
	}
}

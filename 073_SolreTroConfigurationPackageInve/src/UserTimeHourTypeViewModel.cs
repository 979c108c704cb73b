using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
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
	[SolreTro.Annotations.Attributes.In8UIClassDescription(ResourceName = "resource0986AC2DB51E059C38484AF93D5E381F88C590C7358823CBEA6D20B81061C1EC", ResourceType = typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UISingularName(ResourceName = "resource0986AC2DB51E059C38484AF93D5E381F88C590C7358823CBEA6D20B81061C1EC", ResourceType = typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPluralName(ResourceName = "resourceABA6263FDDD9BBE3C745A6021913E0EDD951EEE63D06BBA07A4BE9BC5517B0F4", ResourceType = typeof(Properties.Strings))]
	public class UserTimeHourTypeViewModel : SolreTro.UserActivity.ViewModel.UserTimeHourTypeViewModel, IUserTimeHourType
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
		/// Create a new UserTimeHourTypeViewModel with the correct defaults
		/// </summary>
		/// <returns>UserTimeHourTypeViewModel</returns>
		public static UserTimeHourTypeViewModel
			CreateWithDefaults()
		{
			UserTimeHourTypeViewModel obj = new UserTimeHourTypeViewModel();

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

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
	[SolreTro.Annotations.Attributes.In8UIClassDescription(ResourceName = "resource27812235AA213FCECFC6498F9E88D4D5F9A2DE759A311E460FA0FA4AAA48207B", ResourceType = typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UISingularName(ResourceName = "resource27812235AA213FCECFC6498F9E88D4D5F9A2DE759A311E460FA0FA4AAA48207B", ResourceType = typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPluralName(ResourceName = "resource6D9599130F20E0177348A2A07670BFAF0898C2947BF06AAF77D21E91EB9EC4EE", ResourceType = typeof(Properties.Strings))]
	public class UserTimeAttributeViewModel : SolreTro.UserActivity.ViewModel.UserTimeAttributeViewModel, IUserCreatable
	{
		private ICollection<
				INote
			> notes;

		private ICollection<
				ITag
			> tags;

		private ICollection<
				IUserTimeHour
			> userTimeHours;

		/// <summary>
		/// Gets and sets the Notes
		/// </summary>		
		[Association("Note", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Properties.Strings))]
		[Display(
			Name = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ShortName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
			Description = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
			Prompt = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
			ResourceType = typeof(Properties.Strings)
			)]
		[In8UIVisible()]
		[Browsable(false)]
		[LinkProperty("NoteLinks")]
		public override
			ICollection<
				INote
			> Notes
		{
			get
			{
				return notes;
			}
			set
			{
				ChangeProperty(ref notes, value);
			}
		}

		[SourceProperty("Notes")]
		public override
			Links NoteLinks
		{
			get;
			set;
		}

		/// <summary>
		/// Gets and sets the Tags
		/// </summary>		
		[Association("Tag", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Properties.Strings))]
		[Display(
			Name = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ShortName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
			Description = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
			Prompt = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
			ResourceType = typeof(Properties.Strings)
			)]
		[In8UIVisible()]
		[Browsable(false)]
		[LinkProperty("TagLinks")]
		public override
			ICollection<
				ITag
			> Tags
		{
			get
			{
				return tags;
			}
			set
			{
				ChangeProperty(ref tags, value);
			}
		}

		[SourceProperty("Tags")]
		public override
			Links TagLinks
		{
			get;
			set;
		}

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
		/// Create a new UserTimeAttributeViewModel with the correct defaults
		/// </summary>
		/// <returns>UserTimeAttributeViewModel</returns>
		public static UserTimeAttributeViewModel
			CreateWithDefaults()
		{
			UserTimeAttributeViewModel obj = new UserTimeAttributeViewModel();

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
			Notes = new ObservableCollection<INote>
			(
			);
			Tags = new ObservableCollection<ITag>
			(
			);
			UserTimeHours = new ObservableCollection<IUserTimeHour>
			(
			);
		}

		#endregion
	}
}

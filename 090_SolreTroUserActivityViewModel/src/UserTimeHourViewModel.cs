using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;
namespace SolreTro.UserActivity.ViewModel
{
	[SearchCategory(CategoryName = "User Time")]
	[In8UIClassDescription(ResourceName = "resourceA6F5B78855059F96AC0DB70456AC1DDE364E54FFEBFAC7831F307B804971EBFF", ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = "resourceA6F5B78855059F96AC0DB70456AC1DDE364E54FFEBFAC7831F307B804971EBFF", ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = "resource6D2081BC975BBBD26E9C09C803D3A8E5287D441EB43CB3991055BCDD71B567DD", ResourceType = typeof(Properties.Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class UserTimeHourViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, IUserTimeHour
	{
		private decimal hours;
		[In8UIPropertyLabel(ResourceName = "resource21E8492938ABC179410C21F3598F141C4C59A8BF2D3B4E475B7D83E10ADFC00F", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource21E8492938ABC179410C21F3598F141C4C59A8BF2D3B4E475B7D83E10ADFC00F", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource1FD0397C6360D19F1B938928B243CBB9601E8F6E4CA47D9EA01F1337AEFC7CBF", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE9342ED2F2C110558DBF70589229147475E280242B23A19B0CD6F5856A90EE4D", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource21E8492938ABC179410C21F3598F141C4C59A8BF2D3B4E475B7D83E10ADFC00F",
			ShortName = "resource21E8492938ABC179410C21F3598F141C4C59A8BF2D3B4E475B7D83E10ADFC00F",
			Description = "resource1FD0397C6360D19F1B938928B243CBB9601E8F6E4CA47D9EA01F1337AEFC7CBF",
			Prompt = "resourceE9342ED2F2C110558DBF70589229147475E280242B23A19B0CD6F5856A90EE4D",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(2)]
		[In8UISequence(SequenceType = UISequenceType.Data, Sequence = 4)]
		public virtual decimal Hours
		{
			get { return this.hours; }
			set { this.ChangeProperty(ref this.hours, value, nameof(this.Hours)); }
		}
		private DateTimeOffset timeStart;
		[In8UIPropertyLabel(ResourceName = "resource271189AE389A39D79C24CD43CEE7E86F57B7543BD1AEBE14817EA8981CFDFCDE", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource271189AE389A39D79C24CD43CEE7E86F57B7543BD1AEBE14817EA8981CFDFCDE", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource3579D774A08CC2E7D4B05BF3020AB7AD2541A9184B2161ADFEE952437FD855AA", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF82F27FF6E4494B76E368DD66612A49EEB1511E4B1E0485E8732DE5AEF492F08", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource271189AE389A39D79C24CD43CEE7E86F57B7543BD1AEBE14817EA8981CFDFCDE",
			ShortName = "resource271189AE389A39D79C24CD43CEE7E86F57B7543BD1AEBE14817EA8981CFDFCDE",
			Description = "resource3579D774A08CC2E7D4B05BF3020AB7AD2541A9184B2161ADFEE952437FD855AA",
			Prompt = "resourceF82F27FF6E4494B76E368DD66612A49EEB1511E4B1E0485E8732DE5AEF492F08",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(3)]
		[In8UISequence(SequenceType = UISequenceType.Data, Sequence = 2)]
		public DateTimeOffset TimeStart
		{
			get { return this.timeStart; }
			set { this.ChangeProperty(ref this.timeStart, value, nameof(this.TimeStart)); }
		}
		private DateTimeOffset timeEnd;
		[In8UIPropertyLabel(ResourceName = "resource48BCCDDD89A99414C212CAE04A043924CF8F4CB823CC20E180443972D065461E", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource48BCCDDD89A99414C212CAE04A043924CF8F4CB823CC20E180443972D065461E", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource1A901379C3D5B7D3C19AAEE40C01480060AB7099936F1C6757AB6209D5B41E77", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceAB9DB1EB54C022B689AD72AEF3708A1BCB1E875CDEFA930D0A94ACF140948A89", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource48BCCDDD89A99414C212CAE04A043924CF8F4CB823CC20E180443972D065461E",
			ShortName = "resource48BCCDDD89A99414C212CAE04A043924CF8F4CB823CC20E180443972D065461E",
			Description = "resource1A901379C3D5B7D3C19AAEE40C01480060AB7099936F1C6757AB6209D5B41E77",
			Prompt = "resourceAB9DB1EB54C022B689AD72AEF3708A1BCB1E875CDEFA930D0A94ACF140948A89",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UIColumnPosition(4)]
		[In8UISequence(SequenceType = UISequenceType.Data, Sequence = 3)]
		public DateTimeOffset TimeEnd
		{
			get { return this.timeEnd; }
			set { this.ChangeProperty(ref this.timeEnd, value, nameof(this.TimeEnd)); }
		}
		[In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
			ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
			Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
			Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[DependentProperty(nameof(Hours))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Normal)]
		[ReadOnly(true)]
		public override string DisplayDescription => this.Hours.ToString();

		[In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
			ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
			Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
			Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Normal)]
		[ReadOnly(true)]
		public override string DetailDescription => string.Empty;
		private ICollection<Project.INote> notes;
		[SolreTro.Annotations.Attributes.Association("Note", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
			ShortName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
			Description = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
			Prompt = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("NoteLinks")]
		public virtual ICollection<Project.INote> Notes
		{
			get { return this.notes; }
			set { this.ChangeProperty(ref this.notes, value, nameof(this.Notes)); }
		}
		[SourceProperty("Notes")]
		public virtual Links NoteLinks { get; set; }
		private ICollection<Project.ITag> tags;
		[SolreTro.Annotations.Attributes.Association("Tag", null, null)]
		[In8UIPropertyLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
			ShortName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
			Description = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
			Prompt = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("TagLinks")]
		public virtual ICollection<Project.ITag> Tags
		{
			get { return this.tags; }
			set { this.ChangeProperty(ref this.tags, value, nameof(this.Tags)); }
		}
		[SourceProperty("Tags")]
		public virtual Links TagLinks { get; set; }
		private ITimeAttribute timeAttribute;
		[SolreTro.Annotations.Attributes.Association("UserTimeHour", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52",
			ShortName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52",
			Description = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52",
			Prompt = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("TimeAttributeLink")]
		public virtual ITimeAttribute TimeAttribute
		{
			get { return this.timeAttribute; }
			set { this.ChangeProperty(ref this.timeAttribute, value, nameof(this.TimeAttribute)); }
		}
		[SourceProperty("TimeAttribute")]
		public virtual Link TimeAttributeLink { get; set; }
		private IUserTime userTime;
		[SolreTro.Annotations.Attributes.Association("UserTimeHour", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F",
			ShortName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F",
			Description = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F",
			Prompt = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("UserTimeLink")]
		public virtual IUserTime UserTime
		{
			get { return this.userTime; }
			set { this.ChangeProperty(ref this.userTime, value, nameof(this.UserTime)); }
		}
		[SourceProperty("UserTime")]
		public virtual Link UserTimeLink { get; set; }
		private ICollection<IUserTimeActivity> userTimeActivities;
		[SolreTro.Annotations.Attributes.Association("UserTimeActivity", null, null)]
		[In8UIPropertyLabel(ResourceName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3",
			ShortName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3",
			Description = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3",
			Prompt = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("UserTimeActivityLinks")]
		public virtual ICollection<IUserTimeActivity> UserTimeActivities
		{
			get { return this.userTimeActivities; }
			set { this.ChangeProperty(ref this.userTimeActivities, value, nameof(this.UserTimeActivities)); }
		}
		[SourceProperty("UserTimeActivities")]
		public virtual Links UserTimeActivityLinks { get; set; }
		private IUserTimeHourType userTimeHourType;
		[SolreTro.Annotations.Attributes.Association("UserTimeHour", null, null, IsForeignKey = true)]
		[In8UIPropertyLabel(ResourceName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04",
			ShortName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04",
			Description = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04",
			Prompt = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04",
			GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
			ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty("UserTimeHourTypeLink")]
		public virtual IUserTimeHourType UserTimeHourType
		{
			get { return this.userTimeHourType; }
			set { this.ChangeProperty(ref this.userTimeHourType, value, nameof(this.UserTimeHourType)); }
		}
		[SourceProperty("UserTimeHourType")]
		public virtual Link UserTimeHourTypeLink { get; set; }
		public static UserTimeHourViewModel CreateWithDefaults()
		{
			UserTimeHourViewModel userTimeHourViewModel = new UserTimeHourViewModel();

			try
			{
				userTimeHourViewModel.IsLoading = true;
				userTimeHourViewModel.SetDefaults();

				return userTimeHourViewModel;
			}
			finally
			{
				userTimeHourViewModel.IsLoading = false;
			}
		}
		public override void SetDefaults()
		{
			base.SetDefaults();
			this.Notes = new System.Collections.ObjectModel.ObservableCollection<INote>();
			this.Tags = new System.Collections.ObjectModel.ObservableCollection<ITag>();
			this.UserTimeActivities = new System.Collections.ObjectModel.ObservableCollection<IUserTimeActivity>();
		}
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case nameof(this.Hours):
				{
					this.RaisePropertyChanged(nameof(this.DisplayDescription));
					break;
				}
			}
		}
	}
}

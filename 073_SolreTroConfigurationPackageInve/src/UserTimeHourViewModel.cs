using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Platform;
using SolreTro.Project;

using SolreTro.UserActivity;
using SolreTro.UserActivity.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [In8UIClassDescription(ResourceName = "resourceA6F5B78855059F96AC0DB70456AC1DDE364E54FFEBFAC7831F307B804971EBFF", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resourceA6F5B78855059F96AC0DB70456AC1DDE364E54FFEBFAC7831F307B804971EBFF", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource6D2081BC975BBBD26E9C09C803D3A8E5287D441EB43CB3991055BCDD71B567DD", ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserTimeHourViewModel: UserActivity.ViewModel.UserTimeHourViewModel, IUserTimeHour
    {
        private ICollection<INote> notes;
        private ICollection<ITag> tags;
        private ITimeAttribute timeAttribute;
        private IUserTime userTime;
        private ICollection<IUserTimeActivity> userTimeActivities;
        private IUserTimeHourType userTimeHourType;

        [SolreTro.Annotations.Attributes.Association("Note", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ResourceType = typeof(Strings))]
        [Display(Name = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", ShortName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Description = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", Prompt = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("NoteLinks")]
        public override ICollection<INote> Notes
        {
            get { return notes; }
            set { this.ChangeProperty(ref notes, value, "Notes"); }
        }

        [SourceProperty("Notes")]
        public override Links NoteLinks { get; set; }

        [SolreTro.Annotations.Attributes.Association("Tag", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType = typeof(Strings))]
        [Display(Name = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ShortName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Description = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TagLinks")]
        public override ICollection<ITag> Tags
        {
            get { return tags; }
            set { this.ChangeProperty(ref tags, value, "Tags"); }
        }

        [SourceProperty("Tags")]
        public override Links TagLinks { get; set; }

        [SolreTro.Annotations.Attributes.Association("UserTimeHour", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", ResourceType = typeof(Strings))]
        [Display(Name = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", ShortName = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", Description = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", Prompt = "resource3CD8120F72CE3D80EF3BE693CB63D64AC62DEF95C7FEEABCC10ADEE91D816D52", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TimeAttributeLink")]
        public override ITimeAttribute TimeAttribute
        {
            get { return timeAttribute; }
            set { this.ChangeProperty(ref timeAttribute, value, "TimeAttribute"); }
        }

        [SourceProperty("TimeAttribute")]
        public override Link TimeAttributeLink { get; set; }

        [SolreTro.Annotations.Attributes.Association("UserTimeHour", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", ResourceType = typeof(Strings))]
        [Display(Name = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", ShortName = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", Description = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", Prompt = "resource4517C586BF37116DFE7B3DF56FDEE7FB032B99223E273B9DCC44AA024E436C3F", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("UserTimeLink")]
        public override IUserTime UserTime
        {
            get { return userTime; }
            set { this.ChangeProperty(ref userTime, value, "UserTime"); }
        }

        [SourceProperty("UserTime")]
        public override Link UserTimeLink { get; set; }

        [SolreTro.Annotations.Attributes.Association("UserTimeActivity", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", ResourceType = typeof(Strings))]
        [Display(Name = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", ShortName = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", Description = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", Prompt = "resource0FA7D9490DE843EB096BEA5698C9BEF995CF2493D724BA528F2CEF5780A784B3", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("UserTimeActivityLinks")]
        public override ICollection<IUserTimeActivity> UserTimeActivities
        {
            get { return userTimeActivities; }
            set { this.ChangeProperty(ref userTimeActivities, value, "UserTimeActivities"); }
        }

        [SourceProperty("UserTimeActivities")]
        public override Links UserTimeActivityLinks { get; set; }

        [SolreTro.Annotations.Attributes.Association("UserTimeHour", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", ResourceType = typeof(Strings))]
        [Display(Name = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", ShortName = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", Description = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", Prompt = "resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("UserTimeHourTypeLink")]
        public override IUserTimeHourType UserTimeHourType
        {
            get { return userTimeHourType; }
            set { this.ChangeProperty(ref userTimeHourType, value, "UserTimeHourType"); }
        }

        [SourceProperty("UserTimeHourType")]
        public override Link UserTimeHourTypeLink { get; set; }

        public UserTimeHourViewModel()
        {
        }

        public static UserTimeHourViewModel CreateWithDefaults()
        {
            var viewModel = new UserTimeHourViewModel();
            try
            {
                viewModel.IsLoading = true;
                viewModel.SetDefaults();
                return viewModel;
            }
            finally
            {
                viewModel.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            Notes = new ObservableCollection<INote>();
            Tags = new ObservableCollection<ITag>();
            UserTimeActivities = new ObservableCollection<IUserTimeActivity>();
        }
    }
}

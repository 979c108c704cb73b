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
    [In8UIClassDescription(ResourceName = "resource723A9483703B65BBE5988F700A267D30C9B4CED76F24030097114BC76BF75E60", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource723A9483703B65BBE5988F700A267D30C9B4CED76F24030097114BC76BF75E60", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource9D2FE6B4F4EF4D8D287D02CA7180E79C676D51080DCE2E8D5372FC9FA59C8363", ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserTimeViewModel: UserActivity.ViewModel.UserTimeViewModel, IUserTime
    {
        private ICollection<INote> notes;
        private ICollection<ITag> tags;
        private ICollection<IUserTimeHour> userTimeHours;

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

        [SolreTro.Annotations.Attributes.Association("UserTimeHour", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ResourceType = typeof(Strings))]
        [Display(Name = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", ShortName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", Description = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", Prompt = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("UserTimeHourLinks")]
        public override ICollection<IUserTimeHour> UserTimeHours
        {
            get { return userTimeHours; }
            set { this.ChangeProperty(ref userTimeHours, value, "UserTimeHours"); }
        }

        [SourceProperty("UserTimeHours")]
        public override Links UserTimeHourLinks { get; set; }

        public UserTimeViewModel()
        {
        }

        public static UserTimeViewModel CreateWithDefaults()
        {
            var viewModel = new UserTimeViewModel();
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
            UserTimeHours = new ObservableCollection<IUserTimeHour>();
        }
    }
}

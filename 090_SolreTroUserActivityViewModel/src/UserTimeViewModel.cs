namespace SolreTro.UserActivity.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Project;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [SearchCategory(CategoryName = "User Time")]
    [In8UIClassDescription(ResourceName = "resource723A9483703B65BBE5988F700A267D30C9B4CED76F24030097114BC76BF75E60",
            ResourceType = typeof(Properties.Strings))]
    [In8UISingularName(ResourceName = "resource723A9483703B65BBE5988F700A267D30C9B4CED76F24030097114BC76BF75E60",
            ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource9D2FE6B4F4EF4D8D287D02CA7180E79C676D51080DCE2E8D5372FC9FA59C8363",
            ResourceType = typeof(Properties.Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserTimeViewModel : ViewModelBase, IUserTime
    {
        private DateTimeOffset date;
        [In8UIPropertyLabel(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E",
            ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource383F347AB9CEC41F2AF4AA3EC2D2EE5D7F2AC792D39EB5F06A6E4E75D3578E4F",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC",
            ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E",
            ShortName = "resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E",
            Description = "resource383F347AB9CEC41F2AF4AA3EC2D2EE5D7F2AC792D39EB5F06A6E4E75D3578E4F",
            Prompt = "resourceFA9D57BFDA73E2E3EE49A3275E73FF6BC305E7670655FA3F74034CDD401F61BC",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.AtStart, Sequence = 1)]
        public DateTimeOffset Date
        {
            get
            {
                return this.date;
            }

            set
            {
                this.ChangeProperty(ref this.date, value, nameof(this.Date));
            }
        }

        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
            ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468",
            Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E",
            Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings))]
        [DependentProperty(nameof(Date))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DisplayDescription => this.Date.ToString();

        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27",
            ResourceType = typeof(Properties.Strings))]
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

        private ICollection<INote> notes;
        [SolreTro.Annotations.Attributes.Association("Note", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            ShortName = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            Description = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            Prompt = "resource421EC5D1F1F37E6B062DC7DCF07819135B0B2345D8B3E645AB5655EDE20EB8D4",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(NoteLinks))]
        public virtual ICollection<INote> Notes
        {
            get
            {
                return this.notes;
            }

            set
            {
                this.ChangeProperty(ref this.notes, value, nameof(this.Notes));
            }
        }

        [SourceProperty(nameof(Notes))]
        public virtual Links NoteLinks { get; set; }

        private ICollection<ITag> tags;
        [SolreTro.Annotations.Attributes.Association("Tag", null, null)]
        [In8UIPropertyLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            ShortName = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            Description = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            Prompt = "resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(TagLinks))]
        public virtual ICollection<ITag> Tags
        {
            get
            {
                return this.tags;
            }

            set
            {
                this.ChangeProperty(ref this.tags, value, nameof(this.Tags));
            }
        }

        [SourceProperty(nameof(Tags))]
        public virtual Links TagLinks { get; set; }

        private ICollection<IUserTimeHour> userTimeHours;
        [SolreTro.Annotations.Attributes.Association("UserTimeHour", null, null)]
        [In8UIPropertyLabel(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
            ResourceType = typeof(Properties.Strings))]
        [In8UIColumnLabel(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyDescription(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
            ResourceType = typeof(Properties.Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
            ResourceType = typeof(Properties.Strings))]
        [Display(Name = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
            ShortName = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
            Description = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
            Prompt = "resource013DEEF4B7D19BC5966BE980D0146941F79740C474C7A9D034BE0B8BFB2706AA",
            GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1",
            ResourceType = typeof(Properties.Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(UserTimeHourLinks))]
        public virtual ICollection<IUserTimeHour> UserTimeHours
        {
            get
            {
                return this.userTimeHours;
            }

            set
            {
                this.ChangeProperty(ref this.userTimeHours, value, nameof(this.UserTimeHours));
            }
        }

        [SourceProperty(nameof(UserTimeHours))]
        public virtual Links UserTimeHourLinks { get; set; }

        public static UserTimeViewModel CreateWithDefaults()
        {
            UserTimeViewModel target = new();

            try
            {
                target.IsLoading = true;
                target.SetDefaults();

                return target;
            }
            finally
            {
                target.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Notes = new System.Collections.ObjectModel.ObservableCollection<INote>();
            this.Tags = new System.Collections.ObjectModel.ObservableCollection<ITag>();
            this.UserTimeHours = new System.Collections.ObjectModel.ObservableCollection<IUserTimeHour>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch(propertyName)
            {
                case nameof(this.Date):
                    this.RaisePropertyChanged(nameof(this.DisplayDescription));
                    break;
            }
        }

    }
}

using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SearchCategory(CategoryName = "Phone Toll")]
    [In8UIClassDescription(ResourceName = nameof(Strings.resourceB6734682BB8BEE3990985B908866323FBE57D7A981CB59CD98B9DF52C9A89D5B), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resourceB6734682BB8BEE3990985B908866323FBE57D7A981CB59CD98B9DF52C9A89D5B), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resource4159F333CA842E79229EC39F5037B19361B6F80275617CCDE1FDA93D005E42C4), ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PhoneTollItemDetailViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, IUserCreatable, SolreTro.DataTypes.IKeyedObjectBase
    {
        private SolreTro.DataTypes.IFuzzyDateTimeOffset dateTime;

        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource6312D14E5A13113B30E01F6A09CB155ED8A42F115DF5D6B613E14C054E00CBAA), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource6312D14E5A13113B30E01F6A09CB155ED8A42F115DF5D6B613E14C054E00CBAA), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource94EC8154CD9A7A6482564AB1D7155F78574AA3FB4ABA5C3EB0B5FAAFBA03B1A0), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource30B8DC1C76F369000033C3920D37A75FDD316CFA1C6140DD8B5A1B5C63DF3151), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource6312D14E5A13113B30E01F6A09CB155ED8A42F115DF5D6B613E14C054E00CBAA), ShortName = nameof(Strings.resource6312D14E5A13113B30E01F6A09CB155ED8A42F115DF5D6B613E14C054E00CBAA), Description = nameof(Strings.resource94EC8154CD9A7A6482564AB1D7155F78574AA3FB4ABA5C3EB0B5FAAFBA03B1A0), Prompt = nameof(Strings.resource30B8DC1C76F369000033C3920D37A75FDD316CFA1C6140DD8B5A1B5C63DF3151), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UINestedValidation]
        [EagerLoad]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.ConfigurationSequence, Sequence = 1)]
        [In8UIEditor("Obnonor.UIModule.FuzzyDateEditor")]
        [In8UIEditorParameter("ShouldAllowTime", "true")]
        [In8UIEditorParameter("ShowUnknownDateQualifiers", "true")]
        public virtual SolreTro.DataTypes.IFuzzyDateTimeOffset DateTime
        {
            get
            {
                return this.dateTime;
            }

            set
            {
                this.ChangeProperty(ref this.dateTime, value, "DateTime");
            }
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource11BC985A9FFD30452B9F7DCEA23E2D221A44FFBACB668D86923F69878535C1AB), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E), ShortName = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E), Description = nameof(Strings.resource11BC985A9FFD30452B9F7DCEA23E2D221A44FFBACB668D86923F69878535C1AB), Prompt = nameof(Strings.resource99C40AB405926CB5AD1DEF9CFF4D7CE624F8F8ABFFF4E85F655347FCB949D08E), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("DateTime")]
        [In8DoNotPersist]
        [In8UIVisible]
        [Browsable(false)]
        [NotMapped]
        [ReadOnly(true)]
        public override SolreTro.DataTypes.IFuzzyDateTimeOffset TimelineFuzzyDateTimeOffset
        {
            get
            {
                return this.DateTime;
            }
        }

        private int duration;

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource4FC52A3C4C558B517C463B22D86D0E3B9CFD4255C98FE3510F9075B37AB419C9), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource4FC52A3C4C558B517C463B22D86D0E3B9CFD4255C98FE3510F9075B37AB419C9), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource374FCD53BD3E4CD361ADD6F07A5FAD77BC6736251D7D7E8A4064191914E15B3B), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource9DE8F0999C8FEB7EFF7984E66547045CF5D4A445EC25E7D3793D925B6B1472FC), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource4FC52A3C4C558B517C463B22D86D0E3B9CFD4255C98FE3510F9075B37AB419C9), ShortName = nameof(Strings.resource4FC52A3C4C558B517C463B22D86D0E3B9CFD4255C98FE3510F9075B37AB419C9), Description = nameof(Strings.resource374FCD53BD3E4CD361ADD6F07A5FAD77BC6736251D7D7E8A4064191914E15B3B), Prompt = nameof(Strings.resource9DE8F0999C8FEB7EFF7984E66547045CF5D4A445EC25E7D3793D925B6B1472FC), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(2)]
        [In8UISequence(SequenceType = UISequenceType.ConfigurationSequence, Sequence = 2)]
        public virtual int Duration
        {
            get
            {
                return this.duration;
            }

            set
            {
                this.ChangeProperty(ref this.duration, value, "Duration");
            }
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("DateTime")]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.DateTime?.ToString() ?? Properties.Strings.resource8290035D4CF4B73639357A7251E0192EBE5B5242A6A3E3148F764C10E73291B2;
            }
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }

        private PhoneNumberViewModel phoneNumber;

        [SolreTro.Annotations.Attributes.Association("PhoneTollItemDetail", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ShortName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), Description = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), Prompt = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("PhoneNumberLink")]
        public virtual PhoneNumberViewModel PhoneNumber
        {
            get
            {
                return this.phoneNumber;
            }

            set
            {
                this.ChangeProperty(ref this.phoneNumber, value, "PhoneNumber");
            }
        }

        [SourceProperty("PhoneNumber")]
        public virtual SolreTro.DataTypes.Link PhoneNumberLink
        {
            get;
            set;
        }

        private PhoneTollViewModel phoneToll;

        [SolreTro.Annotations.Attributes.Association("PhoneTollItemDetail", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), ShortName = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), Description = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), Prompt = nameof(Strings.resource2F34D179021BA80EBE6753F677F72FD459AE04ED7AC10A11D4C0D1B8F6C8A679), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.HasMany, RelationshipTypeObject2 = RelationshipType.IsPartOf, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("PhoneTollLink")]
        public virtual PhoneTollViewModel PhoneToll
        {
            get
            {
                return this.phoneToll;
            }

            set
            {
                this.ChangeProperty(ref this.phoneToll, value, "PhoneToll");
            }
        }

        [SourceProperty("PhoneToll")]
        public virtual SolreTro.DataTypes.Link PhoneTollLink
        {
            get;
            set;
        }

        private PhoneTollItemDetailDirectionViewModel phoneTollItemDetailDirection;

        [SolreTro.Annotations.Attributes.Association("PhoneTollItemDetail", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012), ShortName = nameof(Strings.resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012), Description = nameof(Strings.resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012), Prompt = nameof(Strings.resource872BA701D04B3E225C2FF6C4CC005B1DB7590A177412A80F27C871D4FCEBA012), GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("PhoneTollItemDetailDirectionLink")]
        public virtual PhoneTollItemDetailDirectionViewModel PhoneTollItemDetailDirection
        {
            get
            {
                return this.phoneTollItemDetailDirection;
            }

            set
            {
                this.ChangeProperty(ref this.phoneTollItemDetailDirection, value, "PhoneTollItemDetailDirection");
            }
        }

        [SourceProperty("PhoneTollItemDetailDirection")]
        public virtual SolreTro.DataTypes.Link PhoneTollItemDetailDirectionLink
        {
            get;
            set;
        }
        public static PhoneTollItemDetailViewModel CreateWithDefaults()
        {
            PhoneTollItemDetailViewModel result = new PhoneTollItemDetailViewModel();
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

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.DateTime = SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset.CreateWithDefaults();
            this.DateTime.DateQualifier = FuzzyDateTimeOffsetQualifier.None;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "DateTime":
                    this.RaisePropertyChanged(nameof(this.DisplayDescription));
                    this.RaisePropertyChanged(nameof(this.TimelineFuzzyDateTimeOffset));
                    break;
            }
        }
    }
}
